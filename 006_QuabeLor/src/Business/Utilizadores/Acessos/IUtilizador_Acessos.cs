namespace QuabeLor.Business.Utilizadores.Acessos
{
	/// <summary>
	/// Access state of one user.
	/// </summary>
	public interface IUtilizador_Acessos
	{
		bool IsIn();

		/// <summary>
		/// Grava um acesso do utilizador no ponto dado (entrada ou saída, válido ou não) e devolve o registo.
		/// </summary>
		UtilizadorAcesso RegisterAccess(QuabeLor.Types.Enums2.AccessTypes io, System.DateTime data, System.DateTime hora, QuabeLor.Business.ControloAcessos.AcessoPonto ponto, string motivo, string obs, bool manual, QuabeLor.Types.Enums2.AccessValidation validacao);

		/// <summary>
		/// Grava a saída automática do utilizador do local dado, pelo ponto de saída automática do local.
		/// </summary>
		UtilizadorAcesso RegisterAccessSaidaAuto(QuabeLor.Types.Enums2.AccessTypes io, System.DateTime data, System.DateTime hora, QuabeLor.Business.ControloAcessos.AcessoPonto ponto, QuabeLor.Types.Enums2.AccessValidation validacao, QuabeLor.Business.ControloAcessos.AcessoLocal local);

		/// <summary>
		/// Os segundos que o utilizador esteve no local no dia da data (de cada entrada válida à saída que a segue).
		/// </summary>
		int TempoDePermanencia(Utilizador ut, QuabeLor.Business.ControloAcessos.AcessoLocal local, System.DateTime data);
	}
}
