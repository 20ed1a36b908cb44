using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    /// <summary>
    /// The meal and escalão properties editor of the users' list: UserPropertyEditor under the name lvUtilizadores uses.
    /// </summary>
    public class UserPropertyEditorRefeicoes : UserPropertyEditor
    {
        public UserPropertyEditorRefeicoes(DataGridViewSelectedRowCollection Selecteds)
            : base(Selecteds)
        {
        }
    }
}
