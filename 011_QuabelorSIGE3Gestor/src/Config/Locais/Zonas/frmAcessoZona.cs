/*
 * Dialog for creating, viewing, editing and deleting one AcessoZona, whose record lives inside the
 * embedded ucAcessoZona control. Each static entry point creates a new form and stores it in the
 * static field. The AcessoZona property reads and writes through that field rather than through
 * this instance, so it only works after one of those entry points has run. Insert calls InsertTemp
 * on a new record before the dialog opens and deletes it on cancel. The OK handler keeps the
 * dialog open while the record cannot be updated.
 */
namespace QuabeLor.SIGE3.Gestor.Config.Locais.Zonas
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using QuabeLor.Business.ControloAcessos;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Forms.Containers;
    using QuabeLor.Strings;

    public class frmAcessoZona : FormBase
    {
        /// <summary>
        /// Holds the form most recently created by Insert, ShowReadOnly or Update; each call
        /// overwrites it, and the AcessoZona property always goes through it.
        /// </summary>
        private static frmAcessoZona form;
        private ucAcessoZona ucAcessosZona1;
        private MioBotao botCancel;
        private MioBotao botOk;
        private MioGroupBox mioGroupBox1;
        private System.ComponentModel.IContainer components = null;

        public frmAcessoZona()
        {
            this.InitializeComponent();

            // Replaces the fixed texts set in InitializeComponent with values from MioResources.
            this.botCancel.Text = MioResources.Cancel;
            this.botOk.Text = MioResources.Ok;
            this.Text = MioResources.Zona;
        }

        /// <summary>
        /// Uses the statically held form, not this instance; while that field is still null,
        /// reading or writing this property throws.
        /// </summary>
        public AcessoZona AcessoZona
        {
            get
            {
                return form.ucAcessosZona1.AcessoZona;
            }
            set
            {
                form.ucAcessosZona1.AcessoZona = value;
            }
        }

        public static AcessoZona Insert()
        {
            form = new frmAcessoZona();
            // The control's getter creates a new record here, because none has been assigned, and
            // InsertTemp runs on it before the user edits.
            form.AcessoZona.InsertTemp();
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.AcessoZona.Delete();
                return null;
            }

            // Sets the deleted flag to Deleteds.Enabled before Update saves the record that
            // InsertTemp started.
            form.AcessoZona.deleted = QuabeLor.Data.Deleteds.Enabled;
            form.AcessoZona.Update();
            return form.AcessoZona;
        }

        public static void ShowReadOnly(AcessoZona AcessoZona)
        {
            if (MioEnv.InDesignMode) return;

            if (AcessoZona == null) return;

            form = new frmAcessoZona();
            // The control keeps the result of Clone on the given record, not the record itself.
            form.AcessoZona = AcessoZona;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        /// <summary>
        /// Returns false, leaving local untouched, when local is null or the dialog is cancelled.
        /// On OK it saves the control's record and assigns it back to local.
        /// </summary>
        public static bool Update(ref AcessoZona local)
        {
            if (local == null)
                return false;

            form = new frmAcessoZona();
            form.AcessoZona = local;
            if (form.ShowDialog() != DialogResult.OK)
                return false;

            form.AcessoZona.Update();
            local = form.AcessoZona;

            return true;
        }

        /// <summary>
        /// Returns null for a null list. Every item is cast to AcessoZona. Items whose Delete
        /// returns false are left out of the result and reported by CheckErrors under the "Nome"
        /// key. For example, three zones where only the second fails give a result holding the
        /// first and third.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;

            List<object> deleteds = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                AcessoZona user = (AcessoZona)objList[i];
                if (user.Delete())
                    deleteds.Add(user);
            }
            
            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarSeguintesZonas_, "Nome", objList, deleteds);
            
            return deleteds;
        }

        /// <summary>
        /// botOk has DialogResult OK, so the click would close the dialog; setting None keeps it
        /// open when CanUpdate fails and shows ErrorMsg.
        /// </summary>
        private void botOk_Click(object sender, System.EventArgs e)
        {
            if (!this.ucAcessosZona1.AcessoZona.CanUpdate())
            {
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Erro, this.ucAcessosZona1.AcessoZona.ErrorMsg(), MsgBots.Ok);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcessoZona));
            this.ucAcessosZona1 = new ucAcessoZona();
            this.botCancel = new MioBotao();
            this.botOk = new MioBotao();
            this.mioGroupBox1 = new MioGroupBox();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucAcessosZona1
            // 
            this.ucAcessosZona1.AcessoZona = null;
            this.ucAcessosZona1.Location = new System.Drawing.Point(-1, 3);
            this.ucAcessosZona1.Name = "ucAcessosZona1";
            this.ucAcessosZona1.Size = new System.Drawing.Size(326, 61);
            this.ucAcessosZona1.TabIndex = 0;
            this.ucAcessosZona1.UpdateType = RecordBase.UpdateTypes.Normal;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = MioBotao.Formatos.Normal;
            this.botCancel.Icone = (System.Drawing.Icon)resources.GetObject("botCancel.Icone");
            this.botCancel.IconKey = null;
            this.botCancel.Image = (System.Drawing.Image)resources.GetObject("botCancel.Image");
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(221, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = MioBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = MioBotao.Formatos.Normal;
            this.botOk.Icone = (System.Drawing.Icon)resources.GetObject("botOk.Icone");
            this.botOk.IconKey = null;
            this.botOk.Image = (System.Drawing.Image)resources.GetObject("botOk.Image");
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(140, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            this.botOk.Click += new System.EventHandler(this.botOk_Click);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 70);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(302, 46);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            // 
            // frmAcessoZona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 125);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.ucAcessosZona1);
            this.Name = "frmAcessoZona";
            this.Text = "Zona";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
