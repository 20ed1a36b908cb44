/*
 * Modal dialog for editing one post-paid park entry of a product through the embedded ucParquePos
 * control, with static entry points to insert, edit and delete such entries. Insert and Update
 * each build a new dialog and store it in the shared static form field. They fill the control's
 * product and entry, run ShowDialog, and then save or remove the entry through its own Update or
 * Delete. The OK button closes the dialog only when the entry passes CanUpdate; otherwise the
 * click handler cancels the close and shows the entry's error message. Delete works on a plain
 * object list and opens no dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Parques;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.Parques
{
    public class frmProdutoParquePos : FormBase
    {
        /// <summary>
        /// Shared by all instances: Insert and Update overwrite it, and the ProdutoParquePos
        /// property reads through it rather than through this instance, so the property reflects
        /// the dialog most recently created by those two methods.
        /// </summary>
        private static frmProdutoParquePos form;
        public frmProdutoParquePos()
        {
            InitializeComponent();
            InitButtons();
            // botOk already carries DialogResult.OK from the designer, so a click would close the
            // dialog; this handler is the only place that can stop that close.
            botOk.Click += new EventHandler(botOk_Click);
            botCancel.Text = MioResources.Cancel;
            botOk.Text = MioResources.Ok;
            Text = MioResources.ParquePosPago;
        }

        private void InitButtons()
        {
            botOk.Icone = QuabeLor.Resources.Resources.GetIcon("icon_ok");
            botCancel.Icone = QuabeLor.Resources.Resources.GetIcon("Cancel");
        }
        private void botOk_Click(object sender, EventArgs e)
        {
            if (!ucParquePos1.ProdutoParquePos.CanUpdate())
            {
                // Resetting DialogResult to None cancels the close started by the OK button, so
                // the user stays in the dialog to correct the data shown in the error message.
                DialogResult = DialogResult.None;
                MsgBox.Go(default(MsgTipo), ucParquePos1.ProdutoParquePos.ErrorMsg(), MsgBots.Ok);
            }
        }

        public ProdutoParquePos ProdutoParquePos
        {
            get
            {
                return form.ucParquePos1.ProdutoParquePos;
            }
            set
            {
                form.ucParquePos1.ProdutoParquePos = value;
            }
        }

        private ucParquePos ucParquePos1;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;


        /// <summary>
        /// A temporary record is created before the dialog opens. If the dialog is not accepted,
        /// that record is deleted and null is returned. Otherwise the record is marked as not deleted
        /// and saved.
        /// </summary>
        public static ProdutoParquePos Insert(Produto prod)
        {
            form = new frmProdutoParquePos();
            // The temporary record is created before the control receives the product. refProduto
            // is set afterwards from prod.ProdutoID, so a null prod throws here.
            form.ProdutoParquePos.InsertTemp();
            form.ucParquePos1.Produto = prod;
            form.ProdutoParquePos.refProduto = prod.ProdutoID;
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.ProdutoParquePos.Delete();
                return null;
            }
            form.ProdutoParquePos.deleted = Deleteds.NotDeleted;
            form.ProdutoParquePos.Update();
            return form.ProdutoParquePos;            
        }

        /// <summary>
        /// Allows the update of objects of type ProdutoParquePos
        /// </summary>
        /// <param name="forn">ProdutoParquePos with the object to update</param>
        /// <param name="prod">Produto the object belongs to</param>
        /// <returns>true if the update has been successful</returns>
        public static bool Update(ref ProdutoParquePos forn, Produto prod)
        {
            // A null entry returns false without opening a dialog. On Cancel the entry is not
            // saved here and forn keeps its previous value.
            if (forn == null)
                return false;
            form = new frmProdutoParquePos();
            form.ucParquePos1.Produto = prod;
            form.ProdutoParquePos = forn;
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            form.ProdutoParquePos.Update();
            forn = form.ProdutoParquePos;            
            return true;
        }

        public static List<object> Delete(List<object> objList)
        {
            // Returns null for a null list and an empty list for an empty one. Each element must
            // be a ProdutoParquePos, or the cast throws.
            if (objList == null)
                return null;
            List<object> deletedObjs = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                ProdutoParquePos item = (ProdutoParquePos) objList[i];
                if (item.Delete()) deletedObjs.Add(item);
            }
            // The requested list and the list of successful deletions both go to
            // DeleteErrors.CheckErrors, with the resource message and the AcessoRegraNome property
            // name, so entries whose Delete returned false can be reported; the returned list
            // holds only the successes.
            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarSeguintesProdutoParquePos_, "AcessoRegraNome", objList, deletedObjs);

            return deletedObjs;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucParquePos1 = new QuabeLor.SIGE3.Gestor.Produtos.Parques.ucParquePos();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucParquePos1
            // 
            this.ucParquePos1.Location = new System.Drawing.Point(3, 2);
            this.ucParquePos1.Name = "ucParquePos1";
            this.ucParquePos1.Produto = null;
            this.ucParquePos1.ProdutoParquePos = null;
            this.ucParquePos1.Size = new System.Drawing.Size(395, 205);
            this.ucParquePos1.TabIndex = 0;
            this.ucParquePos1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.New;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botCancel.Icone = null;
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(299, 12);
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
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botOk.Icone = null;
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(218, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.OK;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(9, 201);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(380, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            // 
            // frmProdutoParquePos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 252);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.ucParquePos1);
            this.Name = "frmProdutoParquePos";
            this.Text = "Parque Pós-Pago";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
