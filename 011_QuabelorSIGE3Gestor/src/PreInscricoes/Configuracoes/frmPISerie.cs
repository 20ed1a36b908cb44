/*
 * Provides modal dialogs to create, view, edit and delete PISerie records, where each static entry
 * point builds a new form and stores it in the shared static field before showing it. Insert saves
 * a temporary record first, then deletes it on cancel or turns it into a regular record on OK. The
 * OK button closes the dialog only when CanUpdate passes, and otherwise shows the record's error
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business.PreInscricoes;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
    public class frmPISerie : FormBase
    {
        /// <summary>
        /// Each entry point overwrites this field, so it always holds the most recently opened
        /// dialog.
        /// </summary>
        private static frmPISerie form;

        private ucPISerie ucPISerie1;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        private System.ComponentModel.IContainer components = null;

        public frmPISerie()
            : base()
        {
            this.InitializeComponent();
            this.Text = MioResources.PreInscricoes + " - " + MioResources.Serie;
            this.mioBotao2.Text = MioResources.Ok;
            this.mioBotao1.Text = MioResources.Cancel;
        }

        /// <summary>
        /// Reads and writes the editor control of the form in the static field, not of this
        /// instance, so an entry point must have set that field first.
        /// </summary>
        public PISerie Val
        {
            get { return form.ucPISerie1.PISerie; }
            set { form.ucPISerie1.PISerie = value; }
        }

        public static PISerie Insert()
        {
            form = new frmPISerie();
            // The record is stored before editing starts, so a cancelled dialog has to delete it
            // again.
            form.Val.InsertTemp();
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Val.Delete();
                return null;
            }
            else
            {
                // Clearing the deleted flag before Update turns the temporary record into a
                // regular one.
                form.Val.deleted = Deleteds.No;
                form.Val.Update();
                return form.Val;
            }
        }

        public static void ShowReadOnly(PISerie val)
        {
            if (MioEnv.InDesignMode)
                return;

            if (val == null)
                return;

            form = new frmPISerie();
            form.Val = val;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        public static bool Update(ref PISerie val)
        {
            if (val == null)
                return false;
            form = new frmPISerie();
            form.Val = val;
            // On cancel the caller's reference stays unchanged and nothing is saved.
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            form.Val.Update();
            val = form.Val;
            return true;
        }

        /// <summary>
        /// Every item is cast to PISerie. Items whose Delete returns false are left out of the
        /// result, and CheckErrors compares the two lists to report them by "Nome".
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;
            List<object> deletedItems = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                PISerie _obj = (PISerie)objList[i];
                if (_obj.Delete())
                    deletedItems.Add(_obj);
            }
            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarPISeries_, "Nome", objList, deletedItems);
            return deletedItems;
        }

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            if (ucPISerie1.PISerie.CanUpdate())
                this.Close();
            else
            {
                // Resetting to None keeps the modal dialog open even though OK was set first.
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Erro, ucPISerie1.PISerie.ErrorMsg());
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPISerie));
            this.ucPISerie1 = new ucPISerie();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucPISerie1
            // 
            this.ucPISerie1.Location = new System.Drawing.Point(-1, 0);
            this.ucPISerie1.Name = "ucPISerie1";
            this.ucPISerie1.PISerie = null;
            this.ucPISerie1.Size = new System.Drawing.Size(315, 120);
            this.ucPISerie1.TabIndex = 0;
            this.ucPISerie1.UpdateType = default(QuabeLor.Forms.RecordBase.UpdateTypes);
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.mioBotao2);
            this.mioGroupBox2.Controls.Add(this.mioBotao1);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(6, 118);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(302, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = true;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(140, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 0;
            this.mioBotao2.Text = "Ok";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBotao2.UseVisualStyleBackColor = true;
            this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
            // 
            // mioBotao1
            // 
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(221, 12);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 28);
            this.mioBotao1.TabIndex = 1;
            this.mioBotao1.Text = "Cancelar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // frmPISerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 168);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.ucPISerie1);
            this.Name = "frmPISerie";
            this.Text = "Pré-Inscrições - Série";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
