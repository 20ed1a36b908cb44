/*
 * Lists RelogioMotivo rows with name, justified and paid columns and edits them through
 * ivRelogioMotivo. ShowAll opens it over the whole RelogioMotivoList with no parent object.
 */
using QuabeLor.Business.TempoIO;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public partial class lvRelogioMotivo : ListViewer
    {
        // ========================================
        // -- Construtores
        // ========================================
        public lvRelogioMotivo()
        {
            InitializeComponent();

            SetViewerType<ivRelogioMotivo>();

            Title = MioResources.Relogio + " " + MioResources.Motivo;
        }


        // ========================================
        // -- Métodos
        // ========================================
        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", MioResources.Nome, 70);
            this.AddColumn("Justificada", MioResources.Justificada, 15);
            this.AddColumn("Paga", MioResources.Paga, 15);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvRelogioMotivo, RelogioMotivoList>();
        }

        /// <summary>
        /// CreateItem adds nothing to the base result, so a new motive carries no owner reference,
        /// which matches ShowAll opening the list without a parent.
        /// </summary>
        public override Data.IDBEntityBase CreateItem()
        {
            var e = base.CreateItem();
            return e;
        }
    }
}
