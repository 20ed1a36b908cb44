/*
 * Modal dialog that edits one UltimoTempo record through an ucUltimoTempo control, reached through
 * the static Insert, Update and Delete methods. Insert and Update each build a new dialog and
 * store it in the shared static field. The UltimoTempo property reads and writes the control of
 * that stored dialog. Only an OK result makes Insert or Update persist the record with Update.
 */
namespace QuabeLor.SIGE3.Gestor {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuabeLor;
    using QuabeLor.Data;
    using QuabeLor.Business;
    using QuabeLor.Business.Acessos.UltimosTempos;
    using QuabeLor.Business.SIGE3;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Containers;
    using System.Collections.Generic;

    public class frmUltimoTempo : FormBase {
        /// <summary>
        /// Set by Insert and Update; the UltimoTempo property goes through this field rather than
        /// through the instance it is called on.
        /// </summary>
        private static frmUltimoTempo form;
        private ucUltimoTempo ucUltimoTempo1;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private System.ComponentModel.Container components = null;

        public frmUltimoTempo() {
            InitializeComponent();

            // The designer texts are replaced here by resource strings at run time.
            botCancel.Text = Strings.MioResources.Cancel; 
            botOk.Text = Strings.MioResources.Ok;
            Text = Strings.MioResources.FaltaUltimoTempo; 
         }

         public UltimoTempo UltimoTempo {
            get { return form.ucUltimoTempo1.UltimoTempo; }
            set { form.ucUltimoTempo1.UltimoTempo = value; }
         }

         //Insert
         public static UltimoTempo Insert() {
             form = new frmUltimoTempo();

             // InsertTemp runs before the dialog is shown, so both outcomes below act on that
             // record: cancel deletes it, while OK sets deleted to Deleteds.Ok and calls Update.
             form.UltimoTempo.InsertTemp();
             // A cancel deletes the temporary record and returns null.
             if(form.ShowDialog()!=System.Windows.Forms.DialogResult.OK) {
               form.UltimoTempo.Delete();
               return null;
             }
              
             form.UltimoTempo.deleted = Deleteds.Ok;
             form.UltimoTempo.Update();
             return form.UltimoTempo;
         }

         //Update
         public static bool Update(ref UltimoTempo rec) {
             // A null record returns false without opening a dialog, and rec is only replaced when
             // the user confirms.
             if(rec == null)  return false;

             form = new frmUltimoTempo();
 
             form.UltimoTempo = rec;
             if(form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
             form.UltimoTempo.Update();
             rec = form.UltimoTempo;
             return true;
         }

         // Delete
         public static List<Object> Delete(List<Object> objList) {
             if(objList == null) return null;
             List<Object> list = new List<Object>();
             for(int i = 0; i < objList.Count; i++) {
                // Every element must be an UltimoTempo, or this cast throws InvalidCastException.
                UltimoTempo rec = (UltimoTempo) objList[i];
                 if(rec.Delete()) list.Add(rec);
             }
             // Only records whose Delete returned true were collected, and CheckErrors receives
             // both the full input list and that subset, with "TurmaNome".
             DeleteErrors.CheckErrors(QuabeLor.Strings.MioResources.NaoFoiPossivelEliminarRegistos_, "TurmaNome",objList,list);
             return list;
         }

        private void botOK_Click(object sender, System.EventArgs e) {
            if(!ucUltimoTempo1.UltimoTempo.CanUpdate()) {
                 // botOk carries DialogResult.OK, so resetting it to None keeps the dialog open
                 // until the record passes CanUpdate.
                 this.DialogResult = DialogResult.None;
                 MsgBox.Go(MsgTipo.Alert,ucUltimoTempo1.UltimoTempo.ErrorMsg(), MsgBots.Ok);
             }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUltimoTempo));
            this.ucUltimoTempo1 = new QuabeLor.SIGE3.Gestor.ucUltimoTempo();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucUltimoTempo1
            // 
            this.ucUltimoTempo1.Location = new System.Drawing.Point(1, 0);
            this.ucUltimoTempo1.Name = "ucUltimoTempo1";
            this.ucUltimoTempo1.Size = new System.Drawing.Size(302, 188);
            this.ucUltimoTempo1.TabIndex = 0;
            this.ucUltimoTempo1.UltimoTempo = null;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.Location = new System.Drawing.Point(215, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = false;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.Location = new System.Drawing.Point(134, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.OK;
            this.botOk.UseVisualStyleBackColor = true;
            this.botOk.Click += new System.EventHandler(this.botOK_Click);
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.Location = new System.Drawing.Point(5, 160);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(296, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            // 
            // frmUltimoTempo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 211);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.ucUltimoTempo1);
            this.Name = "frmUltimoTempo";
            this.Text = "Falta ao Último Tempo";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
