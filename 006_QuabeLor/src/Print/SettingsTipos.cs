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
		PreStampedPaper = 6
	}
}
