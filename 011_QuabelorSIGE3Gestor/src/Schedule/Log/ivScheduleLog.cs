/*
 * Read-only detail view of one ScheduleLog entry. DataBind copies the entry's title, message, date
 * text and type text into read-only text boxes. The constructor sets the translated labels and
 * clears the selection in the message box.
 */
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Schedule;
using QuabeLor.Data;
using QuabeLor.Business.Interfaces;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Schedule.Log
{
    public partial class ivScheduleLog : ItemViewer
    {
        //CONSTRUTOR
        public ivScheduleLog()
        {
            InitializeComponent();
            InitTranslation();
            // Select(0, 0) puts the caret at the start of the message box with no text selected.
            txtMensagem.Select(0, 0);
        }

        private void InitTranslation()
        {
            lblTitulo.Text = MioResources.Titulo;
            lblMensagem.Text = MioResources.Mensagem;
            lblData.Text = MioResources.Data_e_hora;
            lblTipo.Text = MioResources.Tipo_de_mensagem;
        }

        protected override void DataBind()
        {
            base.DataBind();

            //Binds

            txtTitulo.Text = this.Item.Titulo;
            txtMensagem.Text = this.Item.Mensagem;
            txtData.Text = this.Item.DataAsStr;
            txtTipo.Text = this.Item.TipoAsStr;
        }

        #region Properties

        /// <summary>
        /// Hides the base Item and casts it with as to ScheduleLog, and DataBind reads its fields
        /// through this property.
        /// </summary>
        public new ScheduleLog Item {
            get { return base.Item as ScheduleLog; }
            set { base.Item = value; } }
        #endregion

    }
}
