using System;

namespace QuabeLor.Security
{
	/// <summary>
	/// Esto é uma interface de ação de perfil para a manipulação do sistema de segurança
	/// </summary> 
	public interface IProfileAction
	{
		/// <summary>
		/// Nome da ação
		/// </summary> 
		string ActionName{get;}

		/// <summary>
		/// Nome 
		/// </summary>
		string DisplayName{get;}
		/// <summary>
		/// Descrição
		/// </summary>
		string Description{get;}
		/// <summary>
		/// Instância da ação
		/// </summary>
		IAction Action{get;}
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
