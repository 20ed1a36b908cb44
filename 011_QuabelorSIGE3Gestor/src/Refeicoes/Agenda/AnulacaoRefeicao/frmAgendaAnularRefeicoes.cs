/*
 * Hosts one ucAgendaAnularRefeicoes list control that fills the whole dialog, and offers two
 * static entry points that open it modally. Each Run sets up the control in a fixed order: view
 * types first, then the agenda filter in the second overload, then Init, which builds the grid. It
 * then subscribes to OnOk so the control can close the dialog. Only the second overload returns
 * the dialog result to its caller.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Security;
using QuabeLor.Types.Enums2;
using QuabeLor.Business;
using QuabeLor.Forms.Wizard;
using QuabeLor.Resources;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Business.Produtos;
using Newtonsoft.Json;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.AnulacaoRefeicao
{
    /// <summary>
    /// Form onde serão anuladas refeições.
    /// </summary>
    public class frmAgendaAnularRefeicoes : QuabeLor.Forms.FormMioBase
    {
        public frmAgendaAnularRefeicoes()
        {
            InitializeComponent();
            // Replaces the caption set in InitializeComponent with the localized resource string.
            this.Text = QuabeLor.Strings.MioResources.AgendaAnularRefeicoes;
        }

        public static void Run(
          params QuabeLor.Forms.ListBase.ViewTypes[] viewType)
        {
            var frm = new frmAgendaAnularRefeicoes();
            frm.ucAgendaAnularRefeicoes1.SetViewType(viewType);
            frm.ucAgendaAnularRefeicoes1.Init(frm, null);
            frm.ucAgendaAnularRefeicoes1.OnOk += new Event(frm.ucAgendaAnularRefeicoes1_OnOk);
            frm.ShowDialog();
        }

        public static DialogResult Run(
            QuabeLor.Sige3.Refeicoes.RefeicaoAgenda ra,
                        params QuabeLor.Forms.ListBase.ViewTypes[] viewType)
        {
            var frm = new frmAgendaAnularRefeicoes();
            frm.ucAgendaAnularRefeicoes1.SetViewType(viewType);
            // FilterByAgenda has to run before Init, because Init formats the grid and binds the
            // meal list that this call stores.
            frm.ucAgendaAnularRefeicoes1.FilterByAgenda(ra);
            frm.ucAgendaAnularRefeicoes1.Init(frm, null);
            frm.ucAgendaAnularRefeicoes1.OnOk += new Event(frm.ucAgendaAnularRefeicoes1_OnOk);
            return frm.ShowDialog();
        }

        /// <summary>
        /// Handles the control's OnOk event; closing the form ends the ShowDialog call made in Run.
        /// </summary>
        private void ucAgendaAnularRefeicoes1_OnOk()
        {
            this.Close();
        }

        #region Component

        /// <summary>
        /// The only child control, docked to fill the form; it owns the grid and the menu.
        /// </summary>
        private ucAgendaAnularRefeicoes ucAgendaAnularRefeicoes1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucAgendaAnularRefeicoes1 = new ucAgendaAnularRefeicoes();
            this.SuspendLayout();
            // 
            // ucAgendaAnularRefeicoes1
            // 
            this.ucAgendaAnularRefeicoes1.ActionKey = null;
            this.ucAgendaAnularRefeicoes1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucAgendaAnularRefeicoes1.CommandID = null;
            this.ucAgendaAnularRefeicoes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAgendaAnularRefeicoes1.ListID = null;
            this.ucAgendaAnularRefeicoes1.Location = new System.Drawing.Point(0, 0);
            this.ucAgendaAnularRefeicoes1.Name = "ucAgendaAnularRefeicoes1";
            this.ucAgendaAnularRefeicoes1.Size = new System.Drawing.Size(734, 385);
            this.ucAgendaAnularRefeicoes1.TabIndex = 0;
            // 
            // frmAgendaAnularRefeicoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 385);
            this.Controls.Add(this.ucAgendaAnularRefeicoes1);
            this.Name = "frmAgendaAnularRefeicoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agenda Anular Refeições";
            this.ResumeLayout(false);
        }

        #endregion

    }
}
