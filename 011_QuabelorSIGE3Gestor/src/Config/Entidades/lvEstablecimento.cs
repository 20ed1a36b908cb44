/*
 * Lists establishments with ivEstablecimento as the item viewer. It adds a command that shows the
 * selected establishment's warehouses through lvArmazem.
 */
using System;
using QuabeLor.Business;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Config;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Forms.NewForms;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    public partial class lvEstablecimento : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvEstablecimento()
        {
            InitializeComponent();

            this.SetViewerType<ivEstablecimento>();
            this.Icon = QuabeLor.Resources.Properties.Resources.entidade;
            this.Title = QuabeLor.Strings.MioResources.Estabelecimento;
            this.Action = Securities.Sistema.ConfiguracaoSistema.Estabelecimento;

            // The Armazens command passes the selected Establecimento to
            // lvArmazem.ShowByEstablecimento. That call filters warehouses by it and makes it the
            // parent of any new warehouse.
            this.AddDialogCommand<Establecimento>(MioResources.Armazens, QuabeLor.Resources.Properties.Resources.armazem, lvArmazem.ShowByEstablecimento, "", "");

            // Deleting is turned off, so establishments can only be created or edited from this
            // list.
            this.CanDelete = false;
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Nome", MioResources.Nome, 100);
            this.AddColumn("IDMISI", "MISI", 30);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvEstablecimento, EstablecimentoList>();
        }
    }
}
