/*
 * Declares a four-member enum and a parameterless, void-returning delegate type.
 */
using System.Windows.Forms;
using System.Resources;

namespace QuabeLor.Forms.SIGE3 
{	
	public enum All
	{
		Grupos,
		Turmas,
		SemGrupo,
		SemTurma
	}
	
	public delegate void SelectionChange(); 
}
