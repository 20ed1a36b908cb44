/*
 * Item editor for a Disciplina: text boxes for name and abbreviation, plus background and text
 * colours shown on two swatch panels and a sample text box. DataBind loads the colours into the
 * swatches and sample. Double-clicking a swatch opens a colour dialog and stores the choice on the
 * item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Disciplinas
{
    public partial class ivDisciplinas : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivDisciplinas()
        {
            InitializeComponent();

            
            // Action and Title come from the shared security and resource tables; the label texts
            // that follow replace the designer's fixed captions with localized strings.
            this.Action = SecurityNS.Securities.NotasFaltasHorarios.Disciplinas;
            this.Title = QuabeLor.Strings.MioResources.Disciplina;

            this.pBack.DoubleClick += pBack_DoubleClick;
            this.pText.DoubleClick += pText_DoubleClick;
            this.tabPage1.Text= QuabeLor.Strings.MioResources.Dados;
            this.cLabel2.Text = QuabeLor.Strings.MioResources.Sigla;
            this.cLabel1.Text = QuabeLor.Strings.MioResources.Designacao;
            this.tabPage2.Text= QuabeLor.Strings.MioResources.Horario;
            this.txtExemplo.Text = QuabeLor.Strings.MioResources.Exemplo;
            this.cLabel5.Text= QuabeLor.Strings.MioResources.DuploCliqueParaAlterar;
            this.cLabel4.Text= QuabeLor.Strings.MioResources.CorTexto;
            this.cLabel3.Text= QuabeLor.Strings.MioResources.CorFundo;
        }


        public Disciplina Item
        {
            get { return base.Item as Disciplina; }
            set { base.Item = value; }
        }

        /// <summary>
        /// Keeps three things in step: the swatch, the item's ColorText and the sample's ForeColor
        /// all take the chosen colour.
        /// </summary>
        void pText_DoubleClick(object sender, EventArgs e)
        {
            this.pText.BackColor = Dialog_Select_Color(this.pText.BackColor);

            Item.ColorText = this.pText.BackColor;

            this.txtExemplo.ForeColor = this.pText.BackColor;
                                
        }

        void pBack_DoubleClick(object sender, EventArgs e)
        {
            this.pBack.BackColor = Dialog_Select_Color(this.pBack.BackColor);

            Item.ColorBack = this.pBack.BackColor;

            this.txtExemplo.BackColor = this.pBack.BackColor;

        }

        protected override void DataBind()
        {
            base.DataBind();

            txNome.Bind(Item, "Nome");
            txtSigla.Bind(Item, "Sigla");
           
            pBack.BackColor = Item.ColorBack;
            pText.BackColor = Item.ColorText;

            txtExemplo.ForeColor = Item.ColorText;
            // A colour with alpha 0, such as Color.Empty or Transparent, is shown using the
            // parent's background, or white when there is no parent; the stored ColorBack is left
            // unchanged.
            txtExemplo.BackColor = Item.ColorBack.A== Color.Transparent.A ? Parent==null ? Color.White : Parent.BackColor : Item.ColorBack;
        }

        /// <summary>
        /// The dialog is preloaded with current, so cancelling it returns current unchanged.
        /// </summary>
        Color Dialog_Select_Color(Color current)
        {
            var cd = new ColorDialog();
            cd.AnyColor = true;
            cd.Color = current;
            cd.ShowDialog();

            return cd.Color;
        }
    }
}
