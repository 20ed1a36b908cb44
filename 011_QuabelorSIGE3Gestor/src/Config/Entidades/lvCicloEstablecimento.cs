/*
 * Lists establishment and cycle pairs with their CAE code, with ivCicloEstablecimento as the item
 * viewer.
 */
using System;
using QuabeLor.Business;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Config;
using QuabeLor.Data.Sige3;
using SecurityNS;
using QuabeLor.Forms.NewForms;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    public partial class lvCicloEstablecimento : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvCicloEstablecimento()
        {
            InitializeComponent();

            this.SetViewerType<ivCicloEstablecimento>();
            this.Icon = QuabeLor.Resources.Properties.Resources.entidade;
            this.Title = "CAE";
            // Access is governed by the establishment configuration action. Deleting is turned
            // off, so entries can be viewed and edited but not removed here.
            this.Action = Securities.Sistema.ConfiguracaoSistema.Estabelecimento;
            this.CanDelete = false;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The title and the CAE column header are literal text rather than resource strings.
            this.AddColumn("EstablecimentoNome", QuabeLor.Strings.MioResources.Estabelecimento, 40);
            this.AddColumn("TurmaCicloNome", QuabeLor.Strings.MioResources.Ciclo, 40);
            this.AddColumn("CAE","CAE", 20);

        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvCicloEstablecimento, CicloEstablecimentoList>();
        }
    }
}
