/*
 * Modal dialog that edits one Turma record through an embedded ucTurma control. Static entry
 * points create the form, load or create the record, show it, and save on OK. Insert, Update and
 * ShowReadOnly each build a new dialog into the static form field. The Turma property reads and
 * writes through that field, so it refers to the most recently built dialog. The OK handler keeps
 * the dialog open until the record passes CanUpdate, while Delete needs no dialog and reports
 * records it could not delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor
{
    public class frmTurma : QuabeLor.Forms.FormBase
    {
        static frmTurma form;
        private ucTurma ucTurma1;
        private QuabeLor.Forms.Common.CalteviaBotao botOk;
        private QuabeLor.Forms.Common.CalteviaBotao botCancel;
        private QuabeLor.Forms.Containers.CalteviaGroupBox calteviaGroupBox2;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmTurma()
        {
            InitializeComponent();
            InitButtons();
            botOk.Click += new EventHandler(botOk_Click);
            botOk.Text = CalteviaResources.Ok;
            botCancel.Text = CalteviaResources.Cancel;
            this.Text = CalteviaResources.Turma;
        }

        private void InitButtons()
        {
            botOk.Icone = QuabeLor.Resources.Resources.GetIcon("icon_ok");
            botCancel.Icone = QuabeLor.Resources.Resources.GetIcon("Cancel");
        }

        /// <summary>
        /// The button's designer DialogResult of OK is assigned to the form before Click runs, so
        /// resetting it to None here is what keeps the dialog open when CanUpdate fails and the
        /// error message is shown.
        /// </summary>
        private void botOk_Click(object sender, EventArgs e)
        {
            if (!ucTurma1.Turma.CanUpdate())
            {
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Alerta, ucTurma1.Turma.ErrorMsg(), MsgBots.Ok);
                this.DialogResult = DialogResult.None;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        public QuabeLor.Business.Turmas.Turma Turma
        {
            get { return form.ucTurma1.Turma; }
            set { form.ucTurma1.Turma = value; }
        }

        public static QuabeLor.Business.Turmas.Turma Insert()
        {
            form = new frmTurma();
            // A temporary record exists while the dialog is open. Cancelling deletes it and
            // returns null.
            form.Turma.InsertTemp();
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Turma.Delete();
                return null;
            }
            // On OK the temporary record's deleted state is set to NotDeleted before Update writes
            // it, and then the editor control is refreshed.
            form.Turma.deleted = Deleteds.NotDeleted;
            form.Turma.Update();
            form.ucTurma1.Update();
            return form.Turma;
        }

        public static void ShowReadOnly(QuabeLor.Business.Turmas.Turma turma)
        {
            // In design mode, or with a null record, nothing is shown.
            if (CalteviaEnv.InDesignMode)
            {
                return;
            }

            if (turma == null)
            {
                return;
            }

            form = new frmTurma();
            form.Turma = turma;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        /// <summary>
        /// Returns false without showing anything for null and false when the user cancels; only
        /// after OK is the record saved and the caller's reference replaced with the form's record.
        /// </summary>
        public static bool Update(ref QuabeLor.Business.Turmas.Turma turma)
        {
            if (turma == null)
            {
                return false;
            }

            form = new frmTurma();
            form.Turma = turma;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            form.Turma.Update();
            turma = form.Turma;
            form.ucTurma1.Update();
            return true;
        }

        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
            {
                return null;
            }

            List<object> objDeleteds = new List<object>();
            for (var i = 0; i < objList.Count; i++)
            {
                // Every item is cast to Turma, so an item of another type throws; with three items
                // where the second Delete returns false, the result holds the first and third.
                var turma = (QuabeLor.Business.Turmas.Turma)objList[i];
                if (turma.Delete())
                {
                    objDeleteds.Add(turma);
                }
            }

            // CheckErrors receives both the full list and the deleted subset, together with the
            // Nome field, so it can report the records that were not removed.
            DeleteErrors.CheckErrors(CalteviaResources.NaofoiPossivelEliminarTurmas_, "Nome", objList, objDeleteds);

            return objDeleteds;
        }

        #endregion

        #region Dispose


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTurma));
            this.ucTurma1 = new ucTurma();
            this.botOk = new QuabeLor.Forms.Common.CalteviaBotao();
            this.botCancel = new QuabeLor.Forms.Common.CalteviaBotao();
            this.calteviaGroupBox2 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.calteviaGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucTurma1
            // 
            this.ucTurma1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTurma1.Location = new System.Drawing.Point(0, 0);
            this.ucTurma1.Name = "ucTurma1";
            this.ucTurma1.Size = new System.Drawing.Size(337, 334);
            this.ucTurma1.TabIndex = 0;
            this.ucTurma1.Turma = null;
            this.ucTurma1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.InsertTemp;
            // 
            // botOk
            // 
            this.botOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = CalteviaBotao.Formatos.Default;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(175, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = CalteviaBotao.Tipos.Aceitar;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = CalteviaBotao.Formatos.Default;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(256, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = CalteviaBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // calteviaGroupBox2
            // 
            this.calteviaGroupBox2.Controls.Add(this.botOk);
            this.calteviaGroupBox2.Controls.Add(this.botCancel);
            this.calteviaGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.calteviaGroupBox2.DoNotTranslate = false;
            this.calteviaGroupBox2.Location = new System.Drawing.Point(0, 334);
            this.calteviaGroupBox2.Name = "calteviaGroupBox2";
            this.calteviaGroupBox2.Size = new System.Drawing.Size(337, 46);
            this.calteviaGroupBox2.TabIndex = 1;
            this.calteviaGroupBox2.TabStop = false;
            // 
            // frmTurma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 380);
            this.Controls.Add(this.ucTurma1);
            this.Controls.Add(this.calteviaGroupBox2);
            this.Name = "frmTurma";
            this.Text = "Turma";
            this.calteviaGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
