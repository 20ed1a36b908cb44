/*
 * Lists user-group schedules. Only the title is set here, with no editor type, columns or security
 * entry.
 */
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using SecurityNS;
using Securities = SecurityNS.Securities;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    /// <summary>
    /// Lista os horários dos Grupos de Utilizadores.
    /// </summary>
    public partial class lvHorariosUtilizadorGrupo : ListViewer
    {

        public lvHorariosUtilizadorGrupo()
        {

            InitializeComponent();
            // The title joins three resource strings with " - ", for example "Horários -
            // Utilizadores - Grupos".
            Title = MioResources.Horarios + " - " + MioResources.Utilizadores + " - " + MioResources.Grupos;
        }
        
     
        
    }
}
