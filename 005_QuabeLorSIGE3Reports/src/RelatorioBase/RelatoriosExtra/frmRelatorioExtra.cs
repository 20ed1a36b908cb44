/*
 * A modal dialog to create, edit, view or delete RelatorioExtra records, driven through static
 * entry points. Each entry point builds a new dialog and stores it in the static form field. Val
 * reads and writes through that field, not through the instance it is called on. The embedded
 * ucRelatorioExtra control holds a clone of the record, so edits reach the caller only when a
 * method returns or assigns form.Val. The OK button checks CanUpdate before the dialog is allowed
 * to close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Business.Relatorios;
using QuabeLor.Data;
using QuabeLor.Forms.GLOBAL;


namespace QuabeLor.SIGE3.Reports.RelatorioBase.RelatoriosExtra
{
    public class frmRelatorioExtra : FormBase
    {
        /// <summary>
        /// Overwritten by every static entry point; Val depends on it, so Val is only usable after
        /// one of them has run.
        /// </summary>
        static frmRelatorioExtra form;
        
        private ucRelatorioExtra ucRelatorioExtra1;
        private MioGroupBox mioGroupBox2;
        private MioBotao mioBotao2;
        private MioBotao mioBotao1;
        private System.ComponentModel.IContainer components = null;


        public frmRelatorioExtra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter hands the value to the control, which stores a clone, so the getter returns
        /// that copy and not the object that was assigned.
        /// </summary>
        public RelatorioExtra Val
        {
            get { return form.ucRelatorioExtra1.RelatorioExtra; }
            set { form.ucRelatorioExtra1.RelatorioExtra = value; }
        }


        public static RelatorioExtra Insert(Relatorio r)
        {
            if (r == null)
                return null;

            form = new frmRelatorioExtra();
            // The temporary record exists while the dialog is open, which is why the cancel path
            // below has to delete it.
            form.Val.InsertTemp();
            form.Val.refRelatorio = r.ID;
            // A cancelled dialog deletes the temporary record and returns null. Otherwise the
            // record is marked not deleted and saved.
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Val.Delete();
                return null;
            }

            form.Val.deleted = Deleteds.NotDeleted;
            form.Val.Update();
            return form.Val;
        }

        public static void ShowReadOnly(RelatorioExtra val)
        {
            if (MioEnv.InDesignMode)
                return;

            if (val == null)
                return;

            form = new frmRelatorioExtra();
            form.Val = val;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        /// <summary>
        /// Edits go to the control's clone. On OK the clone is saved and then written back through
        /// ref. On cancel, val keeps the caller's original object and nothing is saved.
        /// </summary>
        public static bool Update(ref RelatorioExtra val)
        {
            if (val == null)
                return false;

            form = new frmRelatorioExtra();
            form.Val = val;

            if (form.ShowDialog() != DialogResult.OK)
                return false;

            form.Val.Update();
            val = form.Val;
            return true;
        }

        /// <summary>
        /// Every item must be a RelatorioExtra, or the cast throws. Items whose Delete returns
        /// false are left out of the result, and CheckErrors compares both lists to report them.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;

            List<object> deleted = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                RelatorioExtra d = (RelatorioExtra)objList[i];
                if (d.Delete())
                    deleted.Add(d);
            }

            DeleteErrors.CheckErrors("Não foi possível eliminar os seguintes RelatorioExtras:", "Nome", objList, deleted);
            return deleted;
        }

        /// <summary>
        /// The button's DialogResult is OK, so the form is already set to close. Resetting to None
        /// when CanUpdate fails keeps the modal dialog open and shows the record's error message.
        /// </summary>
        private void mioBotao2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            if (ucRelatorioExtra1.RelatorioExtra.CanUpdate())
            {
                this.Close();
            }
            else
            {
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Erro, ucRelatorioExtra1.RelatorioExtra.ErrorMsg(), MsgBots.Ok);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Cancel button has no handler; its DialogResult of Cancel alone closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioExtra));
            this.ucRelatorioExtra1 = new ucRelatorioExtra();
            this.mioGroupBox2 = new MioGroupBox();
            this.mioBotao2 = new MioBotao();
            this.mioBotao1 = new MioBotao();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucRelatorioExtra1
            // 
            this.ucRelatorioExtra1.Location = new System.Drawing.Point(-1, 0);
            this.ucRelatorioExtra1.Name = "ucRelatorioExtra1";
            this.ucRelatorioExtra1.RelatorioExtra = null;
            this.ucRelatorioExtra1.Size = new System.Drawing.Size(315, 223);
            this.ucRelatorioExtra1.TabIndex = 0;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.mioBotao2);
            this.mioGroupBox2.Controls.Add(this.mioBotao1);
            this.mioGroupBox2.Location = new System.Drawing.Point(5, 236);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(302, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = MioBotao.Formatos.Normal;
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.Location = new System.Drawing.Point(140, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 0;
            this.mioBotao2.Text = "Ok";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = MioBotao.Tipos.Ok;
            this.mioBotao2.UseVisualStyleBackColor = true;
            this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
            // 
            // mioBotao1
            // 
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = MioBotao.Formatos.Normal;
            this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
            this.mioBotao1.Location = new System.Drawing.Point(221, 12);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 28);
            this.mioBotao1.TabIndex = 1;
            this.mioBotao1.Text = "Cancelar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = MioBotao.Tipos.Cancelar;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // frmRelatorioExtra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 288);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.ucRelatorioExtra1);
            this.Name = "frmRelatorioExtra";
            this.Text = "RelatorioExtra";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
