namespace QuabeLor.Business.Utilizadores.Acessos
{
	/// <summary>
	/// Access state of one user.
	/// </summary>
	public interface IUtilizador_Acessos
	{
		bool IsIn();
	}
}
