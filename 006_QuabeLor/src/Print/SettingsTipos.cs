namespace QuabeLor.Print
{
	/// <summary>
	/// Nenhum is 0 and is the default, meaning no forced scaling.
	/// </summary>
	public enum SettingsTipos
	{
		Nenhum,
		/// <summary>
		/// Escala de impressora de tickets
		/// </summary>
		ForceTicket,
		ForceA4,
		/// <summary>
		/// Pré-visualização de um documento gravado
		/// </summary>
		PreviewReport,
		/// <summary>
		/// Relatório do ecrã de relatórios
		/// </summary>
		Relatorio,
		/// <summary>
		/// Impressora já escolhida pelo utilizador num PrintDialog
		/// </summary>
		PrintDialog,
		Relatorios = Relatorio,
		General = Nenhum,
		None = Nenhum,
		/// <summary>
		/// Impressão pedida no formulário do documento (sempre A4)
		/// </summary>
		FormDocumento = 6,
		/// <summary>
		/// Impressão remota (vai para a impressora de tickets)
		/// </summary>
		Remoto = 7,
		/// <summary>
		/// Impressão pedida de fora da aplicação (ticket ou A4)
		/// </summary>
		External = 8,
		ExternalA4 = 9,
		PreStampedPaper = 10,
		Label = 11,
		NaoFiscal = 12,
		/// <summary>
		/// Impressão de um documento de caixa (fecho de caixa) sem escala forçada
		/// </summary>
		Transacao = 13,
		Normal = Nenhum,
		/// <summary>
		/// Impressão normal em papel A4 (o pedido de activação da licença)
		/// </summary>
		NormalPapelA4 = ForceA4
	}
}
