/*
 * Edits a single meal penalty record, binding the user combo to refUtilizador and the date picker
 * to Data.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.RefeicaoPenalizacaos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;
using static QuabeLor.Business.MioApplication.SIGE;
using QuabeLor.Business.Acessos;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao
{
    public partial class ivRefeicaoPenalizacao : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivRefeicaoPenalizacao()
        {
            InitializeComponent();
            Title = Strings.MioResources.Penalizacao;
        }

        protected override void DataBind()
        {
            base.DataBind();
            cmbUtilizador.Bind<UtilizadorList>(Item, "refUtilizador");
            dtData.Bind(Item, "Data");
        }

        public RefeicaoPenalizacao Item
        {
            get
            {
                return base.Item as RefeicaoPenalizacao;
            }
            set
            {
                base.Item = value;
            }
        }
        /// <summary>
        /// Only saves through the base class when BlockUser is set; otherwise it reports success
        /// without saving.
        /// </summary>
        public override QuabeLor.Result Save()
        {
            if (Item.BlockUser)
                return base.Save();
            else
                return QuabeLor.Result.NewOk();
        }

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );

            // The user field is locked when BlockUser is false and editable when it is true.
            cmbUtilizador.Enabled = ! Item.BlockUser;

        }
    }
}
