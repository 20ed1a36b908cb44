namespace QuabeLor.Security
{
	/// <summary>
	/// Esto é uma interface de ação para a manipulação do sistema de segurança
	/// </summary> 
	public interface IAction
	{
		/// <summary>
		/// Nome
		/// </summary>
		string DisplayName{get;}
		/// <summary>
		/// Nome
		/// </summary>
		string Name{get;set;}
		/// <summary>
		/// ID
		/// </summary>
		long ID{get;set;}
		/// <summary>
		/// CanRun
		/// </summary>
		int CanRun{get;set;}
		/// <summary>
		/// Obtém se ocorreu um erro do último comando de banco de dados executado
		/// </summary>
		bool NoError{get;}
		/// <summary>
		/// Obtém mensage de erro da execução da ação
		/// </summary>
		string ErrorMsg();
		/// <summary>
		/// Obtém se a ação permite atualização
		/// </summary>
		bool CanUpdate();
		/// <summary>
		/// Obtém se a ação permite exclusão
		/// </summary>
		bool CanDelete();
	}
}
