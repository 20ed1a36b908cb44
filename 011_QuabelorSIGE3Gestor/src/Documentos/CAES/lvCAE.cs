/*
 * List of CAE records that opens entries in ivCAE, shows Nome and Codigo columns and adds one
 * command that opens the establishment-cycle list.
 */
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Resources.Properties;
using QuabeLor.Business.CAES;
using QuabeLor.SIGE3.Gestor.Config.Entidades;

namespace QuabeLor.SIGE3.Gestor.Documentos.CAES
{
    public partial class lvCAE : ListViewer
    {
        public lvCAE()
        {
            InitializeComponent();
            SetViewerType<ivCAE>();
            this.Title = QuabeLor.Strings.MioResources.CAE;
            // ItemCommand is set false for this command, and its handler does not use the CAE
            // argument it receives.
            this.AddCommand<CAE>(QuabeLor.Strings.MioResources.Ciclo_Establecimento, QuabeLor.Resources.Properties.Resources.ContaCorrente, CicloEstablecimento).ItemCommand = false;
            
        }

        bool CicloEstablecimento(CAE ar)
        {
            lvCicloEstablecimento.ShowAll();

            return true;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", QuabeLor.Strings.MioResources.Nome, 50);
            AddColumn("Codigo", QuabeLor.Strings.MioResources.Codigo, 50);
           
        }


        /// <summary>
        /// Hides the base ShowAll and opens this viewer over a CAEList.
        /// </summary>
        public static new DialogResult ShowAll()
        {
            return ShowAll<lvCAE,CAEList>();
        }
    }
}
