/*
 * A modal dialog for picking a school year, one of an activity's levels and one of that level's
 * classes. Run stores the given year, activity and level in fields before showing the form. The
 * Load handler reads those fields to fill the three combo boxes from the business lists. Changing
 * the level reloads the class list. On OK, Run writes the chosen year back through its ref
 * parameter and returns the chosen class; on any other result it returns null and leaves the year
 * as passed.
 */
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class frmEscolheAnoRenovacao : QuabeLor.Forms.NewForms.DialogOkCancel
    {
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbAnoLectivo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbNivel;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbTurma;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbactividade;
        private IContainer components;
        /// <summary>
        /// These three fields are set by Run before ShowDialog, and InitCombos reads them during
        /// Load. _actividade must not be null, since its Nome is read without a check.
        /// </summary>
        private QuabeLor.Business.NotasFaltas.AnoLectivo _anolectivo;
        private QuabeLor.Business.Actividades.Actividade _actividade;
        private QuabeLor.Business.ActividadeNivels.ActividadeNivel _nivel;
        public frmEscolheAnoRenovacao()
            : base()
        {
            InitializeComponent();
            this.Text = MioResources.EscolherAnoLetivo;
            this.Load += this.frmEscolheAnoRenovacao_Load;
        }
        private void frmEscolheAnoRenovacao_Load(object sender, EventArgs e)
        {
            this.InitCombos();
        }
        private void InitCombos()
        {
            // With no year passed in, the year after the active one is preselected and the combo
            // stays editable. A year that was passed in locks the combo.
            if (_anolectivo == null)
            {
                var al = QuabeLor.Business.NotasFaltas.AnoLectivo.GetActivo();
                _anolectivo = al.GetNextAnoLectivo();
            }
            else
            {
                this.cbAnoLectivo.Enabled = false;
            }
            this.lbactividade.Text = _actividade.Nome;
            cbAnoLectivo.ValueMember = "Nome";
            cbAnoLectivo.DisplayMember = "Nome";
            cbAnoLectivo.DataSource = QuabeLor.Business.NotasFaltas.AnoLectivoList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            if (_anolectivo != null)
            {
                // The loop does not stop at the first match, so with duplicate IDs the last one
                // wins. With no match, the selection is left as data binding set it.
                for (int i = 0; i < cbAnoLectivo.Items.Count; i++)
                {
                    if (((QuabeLor.Business.NotasFaltas.AnoLectivo)cbAnoLectivo.Items[i]).ID == _anolectivo.ID)
                    {
                        cbAnoLectivo.SelectedIndex = i;
                    }
                }
            }
            else
            {
                // Covers GetNextAnoLectivo returning null: the first year in the list is chosen,
                // if there is one.
                if (cbAnoLectivo.Items.Count > 0)
                    cbAnoLectivo.SelectedIndex = 0;
            }
            cbNivel.ValueMember = "Nome";
            cbNivel.DisplayMember = "Nome";
            cbNivel.DataSource = QuabeLor.Business.ActividadeNivels.ActividadeNivelList.SelecByActividade(this._actividade);
            // The handler is attached before index 0 is set, so a level change from here on
            // reloads the class list.
            cbNivel.SelectedValueChanged += this.cbNivel_SelectedValueChanged;
            if (cbNivel.Items.Count > 0)
                cbNivel.SelectedIndex = 0;
            // A level passed in overrides the index 0 default by matching on ID.
            if (_nivel != null)
            {
                for (int i = 0; i < cbNivel.Items.Count; i++)
                {
                    if (((QuabeLor.Business.ActividadeNivels.ActividadeNivel)cbNivel.Items[i]).ID == _nivel.ID)
                    {
                        cbNivel.SelectedIndex = i;
                    }
                }
            }
            cbTurma.ValueMember = "Nome";
            cbTurma.DisplayMember = "Nome";
            // Loads classes for the level selected at this point, so the list is filled even if no
            // change event fired.
            cbTurma.DataSource = QuabeLor.Business.ActividadeTurmas.ActividadeTurmaList.SelecByNivel(GetActividadeNivel());
        }
        private void cbNivel_SelectedValueChanged(object sender, EventArgs e)
        {
            // The data source is cleared first, so the member names are reset without binding
            // against the old class list.
            cbTurma.DataSource = null;
            cbTurma.ValueMember = "Nome";
            cbTurma.DisplayMember = "Nome";
            cbTurma.DataSource = QuabeLor.Business.ActividadeTurmas.ActividadeTurmaList.SelecByNivel(GetActividadeNivel());
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbAnoLectivo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.cbNivel = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.cbTurma = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.lbactividade = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.SuspendLayout();
            // 
            // cbAnoLectivo
            // 
            this.cbAnoLectivo.CanHaveNull = false;
            this.cbAnoLectivo.FormattingEnabled = true;
            this.cbAnoLectivo.Location = new System.Drawing.Point(93, 49);
            this.cbAnoLectivo.Name = "cbAnoLectivo";
            this.cbAnoLectivo.Size = new System.Drawing.Size(259, 21);
            this.cbAnoLectivo.TabIndex = 6;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(23, 52);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(64, 13);
            this.cLabel1.TabIndex = 7;
            this.cLabel1.Text = QuabeLor.Strings.MioResources.AnoLectivo;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(23, 91);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(31, 13);
            this.cLabel2.TabIndex = 9;
            this.cLabel2.Text = QuabeLor.Strings.MioResources.Nivel;
            // 
            // cbNivel
            // 
            this.cbNivel.CanHaveNull = false;
            this.cbNivel.FormattingEnabled = true;
            this.cbNivel.Location = new System.Drawing.Point(93, 88);
            this.cbNivel.Name = "cbNivel";
            this.cbNivel.Size = new System.Drawing.Size(259, 21);
            this.cbNivel.TabIndex = 8;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(23, 129);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(37, 13);
            this.cLabel3.TabIndex = 11;
            this.cLabel3.Text = QuabeLor.Strings.MioResources.Turma;
            // 
            // cbTurma
            // 
            this.cbTurma.CanHaveNull = false;
            this.cbTurma.FormattingEnabled = true;
            this.cbTurma.Location = new System.Drawing.Point(93, 126);
            this.cbTurma.Name = "cbTurma";
            this.cbTurma.Size = new System.Drawing.Size(259, 21);
            this.cbTurma.TabIndex = 10;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(23, 19);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(57, 13);
            this.cLabel4.TabIndex = 12;
            this.cLabel4.Text = QuabeLor.Strings.MioResources.Atividade;
            // 
            // lbactividade
            // 
            this.lbactividade.AutoSize = true;
            this.lbactividade.Location = new System.Drawing.Point(93, 19);
            this.lbactividade.Name = "lbactividade";
            this.lbactividade.Size = new System.Drawing.Size(0, 13);
            this.lbactividade.TabIndex = 13;
            // 
            // frmEscolheAnoRenovacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(375, 217);
            this.Controls.Add(this.lbactividade);
            this.Controls.Add(this.cLabel4);
            this.Controls.Add(this.cLabel3);
            this.Controls.Add(this.cbTurma);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.cbNivel);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.cbAnoLectivo);
            this.Name = "frmEscolheAnoRenovacao";
            this.Controls.SetChildIndex(this.cbAnoLectivo, 0);
            this.Controls.SetChildIndex(this.cLabel1, 0);
            this.Controls.SetChildIndex(this.cbNivel, 0);
            this.Controls.SetChildIndex(this.cLabel2, 0);
            this.Controls.SetChildIndex(this.cbTurma, 0);
            this.Controls.SetChildIndex(this.cLabel3, 0);
            this.Controls.SetChildIndex(this.cLabel4, 0);
            this.Controls.SetChildIndex(this.lbactividade, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public static QuabeLor.Business.ActividadeTurmas.ActividadeTurma Run(ref QuabeLor.Business.NotasFaltas.AnoLectivo al, 
            QuabeLor.Business.Actividades.Actividade actividade, QuabeLor.Business.ActividadeNivels.ActividadeNivel nivel)
        {
            frmEscolheAnoRenovacao frm = new frmEscolheAnoRenovacao();
            frm._anolectivo = al;
            frm._actividade = actividade;
            frm._nivel = nivel;
            // ShowDialog blocks until the form closes, and Load runs inside it, so the fields
            // above must already be set.
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return null;
            // al becomes null if no year was selected when OK was pressed.
            al = frm.GetAnoSelected();
            return frm.GetActividadeTurma();
        }
        private QuabeLor.Business.NotasFaltas.AnoLectivo GetAnoSelected()
        {
            if (this.cbAnoLectivo.SelectedItem == null)
                return null;
            return (QuabeLor.Business.NotasFaltas.AnoLectivo)this.cbAnoLectivo.SelectedItem;
        }
        private QuabeLor.Business.ActividadeNivels.ActividadeNivel GetActividadeNivel()
        {
            // Returns null when the level list is empty, and that null is passed unchanged to
            // SelecByNivel.
            if (this.cbNivel.SelectedItem == null)
                return null;
            return (QuabeLor.Business.ActividadeNivels.ActividadeNivel)this.cbNivel.SelectedItem;
        }
        private QuabeLor.Business.ActividadeTurmas.ActividadeTurma GetActividadeTurma()
        {
            if (this.cbTurma.SelectedItem == null)
                return null;
            return (QuabeLor.Business.ActividadeTurmas.ActividadeTurma)this.cbTurma.SelectedItem;
        }
    }
}
