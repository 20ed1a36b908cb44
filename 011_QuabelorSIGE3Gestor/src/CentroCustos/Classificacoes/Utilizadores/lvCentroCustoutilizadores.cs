/*
 * Lists cost-centre assignment rows in a read-only ListViewer whose new-item action opens the
 * multi-assignment wizard instead of an editor, then refreshes the list.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;

using QuabeLor.Business.CentroCustos;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.CentroCustos.Classificacoes.Utilizadores
{
    public partial class lvCentroCustoutilizadores : ListViewer
    {
        #region CC

        public lvCentroCustoutilizadores()
        {
            InitializeComponent();

            this.Title = MioResources.CentrosCustosUtilizadores;
            this.Action = Securities.Financeiro.Configuracao.CentroCustoClassUtilizadores;

            // Editing is shut off both by hiding the button and by clearing CanEdit.
            this.btnAlterar.Visible = false;
            this.CanEdit = false;
            
                    
        }
       
        #endregion

        #region ListViewer Implementation
        protected override void DataBind()
        {
            base.DataBind();

            // Columns are added after the base binding, each with the same width argument 25, and
            // the first and last share the Nome heading.
            this.AddColumn("CentroCustoNome", MioResources.Nome, 25);
            this.AddColumn("UtilizadorNome", MioResources.Utilizador, 25);
            this.AddColumn("Tipo", MioResources.Tipo, 25);
            this.AddColumn("NomeGrupo", MioResources.Nome, 25);
           
        }

        #endregion 


        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvCentroCustoutilizadores, CentroCustoUtilizadoresList>();
        }

        #region Reimplementacao


        /// <summary>
        /// The obj argument is ignored; the wizard runs modally, the list is refreshed afterwards,
        /// and true is returned whatever the wizard did.
        /// </summary>
        public override bool NewItem(IDBEntityBase obj)
        {
            //manter para fazer refresh
            frmMultiCentroCustoUtilizador.Run();
            this.Refresh();
            return true;
        }

        #endregion 
    }
}
