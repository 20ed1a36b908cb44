/*
 * Dialog that runs a month close on one FechoMes record held by the embedded ucFechoMes control.
 * The static Insert, Show and ShowReadOnly methods each build a new dialog, keep it in the static
 * form field and show it modally. Insert creates a temporary record, and only when processing
 * succeeds does it mark the record not deleted and save it. The OK click runs the control's
 * processing and turns its result into the dialog result. Delete works on a list of records
 * without opening a dialog.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.FechoDeMes;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Forms.SIGE3.FechoDeMes
{
    public class frmFechoMes : FormBase
    {
        /// <summary>
        /// Holds the dialog most recently created by a static method; Val reads through this field,
        /// so Val on any instance reaches that dialog's control.
        /// </summary>
        private static frmFechoMes form;
        private ucFechoMes ucFechoMes1;
        private MioGroupBox mioGroupBox2;
        private MioBotao mioBotao2;
        private MioBotao mioBotao1;
        private System.ComponentModel.IContainer components = null;

        public frmFechoMes()
        {
            InitializeComponent();

            mioBotao2.Text = MioResources.Ok;
            mioBotao1.Text = MioResources.Cancel;
            Title = MioResources.FechoDeMes;
        }

        #region Properties

        /// <summary>
        /// Get returns the control's record, building it on first read; set stores a clone in the
        /// control, so edits made in the dialog don't reach the caller's object.
        /// </summary>
        public FechoMes Val
        {
            get { return form.ucFechoMes1.FechoMes; }
            set { form.ucFechoMes1.FechoMes = value; }
        }

        #endregion

        #region Methods

        public static FechoMes Insert()
        {
            form = new frmFechoMes();
            // The first read of Val makes the control create a record filled with the next month
            // to close; InsertTemp then runs on that new record.
            form.Val.InsertTemp();

            // Any result but OK returns null and skips the update below, including a failed
            // processing run, which sets Cancel.
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return null;

            form.Val.deleted = Deleteds.NotDeleted;
            form.Val.Update();

            return form.Val;
        }

        public static void ShowReadOnly(FechoMes val)
        {
            if (MioEnv.InDesignMode) return;
            if (val == null) return;

            form = new frmFechoMes();
            form.Val = val;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        public static void Show(FechoMes val)
        {
            if (MioEnv.InDesignMode) return;
            if (val == null) return;

            form = new frmFechoMes();
            form.Val = val;
            form.ShowDialog();
        }

        public static bool Update(ref FechoMes val)
        {
            return true;
        }

        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;

            List<object> objListDeleted = new List<object>();

            for (int i = 0; i < objList.Count; i++)
            {
                // Each item must be a FechoMes or the cast throws; items whose Delete returns
                // false are left out of the returned list, and CheckErrors gets both lists to
                // report them.
                FechoMes obj = (FechoMes)objList[i];

                if (obj.Delete())
                    objListDeleted.Add(obj);
            }

            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarOsSeguintesFechoMes, "Nome", objList, objListDeleted);

            return objListDeleted;
        }

        #endregion

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled while processing runs on this thread, so a run can't be
            // started twice or cancelled partway.
            mioBotao2.Enabled = false;
            mioBotao1.Enabled = false;

            Result res = ucFechoMes1.Processar();

            mioBotao2.Enabled = true;
            mioBotao1.Enabled = true;

            // The DialogResult set here replaces the OK set on the button, so a failure closes the
            // dialog as Cancel after the error message.
            if (!res.Ok)
            {
                MsgBox.Go(MsgTipo.Erro, res.Message, MsgBots.Ok);
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            } else
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFechoMes));
            this.mioGroupBox2 = new MioGroupBox();
            this.mioBotao2 = new MioBotao();
            this.mioBotao1 = new MioBotao();
            this.ucFechoMes1 = new QuabeLor.Forms.SIGE3.FechoDeMes.ucFechoMes();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.mioBotao2);
            this.mioGroupBox2.Controls.Add(this.mioBotao1);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(12, 141);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(350, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = true;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = MioBotao.Formatos.Default;
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(188, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 0;
            this.mioBotao2.Text = "Ok";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = MioBotao.Tipos.AcceptChanges;
            this.mioBotao2.UseVisualStyleBackColor = true;
            this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
            // 
            // mioBotao1
            // 
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = MioBotao.Formatos.Default;
            this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(269, 12);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 28);
            this.mioBotao1.TabIndex = 1;
            this.mioBotao1.Text = "Cancelar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = MioBotao.Tipos.Cancel;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // ucFechoMes1
			// 
			this.ucFechoMes1.FechoMes = null;
            this.ucFechoMes1.Location = new System.Drawing.Point(-1, 0);
            this.ucFechoMes1.Name = "ucFechoMes1";
            this.ucFechoMes1.Size = new System.Drawing.Size(376, 149);
            this.ucFechoMes1.TabIndex = 0;
            this.ucFechoMes1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.Update;
            // 
            // frmFechoMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 196);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.ucFechoMes1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFechoMes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fecho de mês";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
