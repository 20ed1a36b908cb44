/*
 * List window of PICarta letters showing a Nome column, with ivCartas as the editor for single
 * letters. Apart from the usual select, close, edit, new and delete buttons, it adds an Anos
 * command that opens lvPICartaAnos filtered to the chosen letter. ShowAll opens it over the full
 * PICartaList.
 */
using System;

using System.Windows.Forms;

using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Common;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Security;
using SecurityNS;

using QuabeLor.Business.PreInscricoes;

using QuabeLor.Types.Enums;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas
{
    public partial class lvCartas : ListViewer
    {
        public lvCartas()
            : base()
        {
            this.InitializeComponent();
            
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;

            this.SetViewerType<ivCartas>();
            this.Title = MioResources.Cartas;
            this.Action = SecurityNS.Securities.Utilizadores.PreInscricoes.PICartas;

            // The Anos command hands the selected PICarta to lvPICartaAnos.ShowByCarta. It is
            // gated by the PICartaAnos action name, the same action that lvPICartaAnos sets on
            // itself.
            this.AddDialogCommand<PICarta>(MioResources.Anos
                                                         , Resources.Properties.Resources.anos
                                                         , Anos.lvPICartaAnos.ShowByCarta
                                                         , SecurityNS.Securities.Utilizadores.PreInscricoes.PICartaAnos.ActionName
                                                         , "");
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", MioResources.Nome, 50);
        }
        
        /// <summary>
        /// Hides the base ShowAll with a static version typed to this viewer and PICartaList.
        /// </summary>
        public static new DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvCartas, PICartaList>();
        }
    }
}
