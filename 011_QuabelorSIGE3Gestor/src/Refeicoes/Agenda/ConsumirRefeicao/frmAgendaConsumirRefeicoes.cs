/*
 * Shows a modal dialog that hosts one docked ucAgendaConsumirRefeicoes control, either unfiltered
 * or filtered to one RefeicaoAgenda. Each Run overload builds a fresh form and passes the view
 * types to the control. The agenda overload also sets the control's agenda filter. Both then call
 * Init with the form, subscribe to OnOk and block in ShowDialog. When the control raises OnOk, the
 * form closes itself, which ends ShowDialog.
 */
namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.ConsumirRefeicao
{
    using QuabeLor.Forms;
    using QuabeLor.Sige3.Refeicoes;
    using QuabeLor.Strings;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ViewType = QuabeLor.Forms.ListBase.ViewTypes;

    public class frmAgendaConsumirRefeicoes : FormMioBase
    {
        private ucAgendaConsumirRefeicoes ucAgendaConsumirrRefeicoes1;
        private IContainer components = null;

        public frmAgendaConsumirRefeicoes()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the resource text replaces the caption set by the
            // designer.
            this.Text = MioResources.Agenda_consumir_refeicoes;
        }

        /// <summary>
        /// Returns nothing, so the caller cannot see how the dialog ended; the overload taking a
        /// RefeicaoAgenda returns the ShowDialog result.
        /// </summary>
        public static void Run(params ViewType[] viewType)
        {
            frmAgendaConsumirRefeicoes form = new frmAgendaConsumirRefeicoes();
            form.ucAgendaConsumirrRefeicoes1.SetViewType(viewType);
            form.ucAgendaConsumirrRefeicoes1.Init(form, null);
            form.ucAgendaConsumirrRefeicoes1.OnOk += new Event(form.ucAgendaConsumirrRefeicoes1_OnOk);
            form.ShowDialog();
        }

        public static DialogResult Run(RefeicaoAgenda ra, params ViewType[] viewType)
        {
            frmAgendaConsumirRefeicoes form = new frmAgendaConsumirRefeicoes();
            form.ucAgendaConsumirrRefeicoes1.SetViewType(viewType);
            form.ucAgendaConsumirrRefeicoes1.FilterByAgenda(ra);
            form.ucAgendaConsumirrRefeicoes1.Init(form, null);
            form.ucAgendaConsumirrRefeicoes1.OnOk += new Event(form.ucAgendaConsumirrRefeicoes1_OnOk);
            return form.ShowDialog();
        }

        private void ucAgendaConsumirrRefeicoes1_OnOk()
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucAgendaConsumirrRefeicoes1 = new ucAgendaConsumirRefeicoes();
            base.SuspendLayout();
            this.ucAgendaConsumirrRefeicoes1.ActionKey = null;
            this.ucAgendaConsumirrRefeicoes1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucAgendaConsumirrRefeicoes1.CommandID = null;
            this.ucAgendaConsumirrRefeicoes1.Dock = DockStyle.Fill;
            this.ucAgendaConsumirrRefeicoes1.ListID = null;
            this.ucAgendaConsumirrRefeicoes1.Location = new System.Drawing.Point(0, 0);
            this.ucAgendaConsumirrRefeicoes1.Name = "ucAgendaConsumirrRefeicoes1";
            this.ucAgendaConsumirrRefeicoes1.NextViewType = ViewType.Viewer;
            this.ucAgendaConsumirrRefeicoes1.Size = new System.Drawing.Size(0x2de, 0x181);
            this.ucAgendaConsumirrRefeicoes1.TabIndex = 0;
            this.ucAgendaConsumirrRefeicoes1.ViewType = ViewType.Back;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x2de, 0x181);
            base.Controls.Add(this.ucAgendaConsumirrRefeicoes1);
            base.Name = "frmAgendaConsumirRefeicoes";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Agenda Consumir Refeições";
            base.ResumeLayout(false);
        }
    }
}
