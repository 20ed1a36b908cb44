/*
 * Edit form for a single PICartaAno record. It shows the name of the record's letter as read-only
 * text and offers a combo box for choosing the school year stored in refAno. The constructor sets
 * the captions from resources, the security action and the title, and DataBind loads the controls
 * from Item.
 */
using System;

using QuabeLor.Sige3.Business;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Types.Enums;
using QuabeLor.Business.NotasFaltas;
using SecurityNS;
using QuabeLor.Security;
using QuabeLor.Strings;


namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas.Anos
{
    public partial class ivPICartaAnos : ItemViewer
    {
        public ivPICartaAnos()
            : base()
        {
            this.InitializeComponent();
            this.cGroupBox1.Text = MioResources.Carta;
            this.cLabel1.Text = MioResources.AnoEscolar;
            this.btnCancel.Text = MioResources.Cancel;
            this.btnOk.Text = MioResources.Ok;

            this.Action = SecurityNS.Securities.Utilizadores.PreInscricoes.PICartaAnos;
            this.Title = MioResources.Ano;
        }

        /// <summary>
        /// Gives Item as a PICartaAno; the as-cast returns null instead of throwing when the base
        /// holds another type.
        /// </summary>
        public PICartaAno Item
        {
            get { return base.Item as PICartaAno; }
            set { base.Item = value; }
        }
		
		protected override void DataBind()
        {           
            base.DataBind();

            this.lblCarta.Text = this.Item.CartaNome;
           
            // Binds the combo to the item's refAno property, with AnoList as the list type;
            // CanHaveNull is false in the designer.
            cmbAnoEscolar.Bind<AnoList>(Item, "refAno");

        }
    }
}
