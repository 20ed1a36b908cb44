/*
 * Modal dialog that creates, edits or shows one Campo record through an embedded ucTabelaCampo
 * editor, plus a helper that deletes several records at once. Each static entry point (Insert,
 * Update, ShowReadOnly) builds a new dialog, stores it in the shared static field and loads the
 * record into the editor. After an OK result, Insert and Update save the Campo and then its
 * FonteCampo. The Ok button keeps the dialog open while the record fails CanUpdate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Resources;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Grupos;

using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Forms.GLOBAL;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Campos
{
    public class frmTabelaCampo : FormBase
    {
        /// <summary>
        /// Shared by every entry point and replaced by each one; the Campo and FonteCampo
        /// properties read through this field, so they refer to the most recently created dialog,
        /// not necessarily the instance they are called on.
        /// </summary>
        private static frmTabelaCampo form;
        private ucTabelaCampo ucTabelaCampo1;
        private QuabeLor.Forms.Common.CalteviaBotao botCancel;
        private QuabeLor.Forms.Common.CalteviaBotao botOk;
        private QuabeLor.Forms.Containers.CalteviaGroupBox calteviaGroupBox1;
        private System.ComponentModel.IContainer components = null;

        public frmTabelaCampo()
        {
            InitializeComponent();
            
            this.botOk.Click += new System.EventHandler(this.botOk_Click);
            this.botCancel.Text = CalteviaResources.Cancel;
            this.botOk.Text = CalteviaResources.Ok;
            this.Text = CalteviaResources.Campo;
        }

        /// <summary>
        /// Runs after the Ok button has already set the form's DialogResult to OK; setting it back
        /// to None cancels the close, so the user stays in the dialog and sees the record's error
        /// message.
        /// </summary>
        void botOk_Click(object sender, System.EventArgs e)
        {
            if (!ucTabelaCampo1.Campo.CanUpdate())
            {
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Atencao, ucTabelaCampo1.Campo.ErrorMsg(), MsgBots.Ok);
            }
        }

        public Campo Campo
        {
            get { return form.ucTabelaCampo1.Campo; }
            set { form.ucTabelaCampo1.Campo = value; }
        }

        public Fonte FonteCampo
        {
            get { return form.ucTabelaCampo1.FonteCampo; }
            set { form.ucTabelaCampo1.FonteCampo = value; }
        }

        /// <summary>
        /// The record is saved as a temporary entry before the dialog opens. On cancel it is
        /// deleted and null is returned, but only if Delete succeeds; otherwise execution continues
        /// to the save steps below.
        /// </summary>
        public static Campo Insert(Grupo r,FiltrosParametrosList param)
        {
            form = new frmTabelaCampo();
            form.Campo.InsertTemp();
            form.ucTabelaCampo1.SetGrupo(r);
            form.ucTabelaCampo1.SetFiltros(param);

            if (form.ShowDialog() != DialogResult.OK &&
                form.Campo.Delete()) return null;

            // Resets the deleted state to Nop before the record and then its FonteCampo are saved.
            form.Campo.deleted = Deleteds.Nop;
            form.Campo.Update();
            form.FonteCampo.Update();

            return form.Campo;
        }

        public static void ShowReadOnly(Campo r)
        {
            if (CalteviaEnv.InDesignMode) return;
            if (r == null) return;
            form = new frmTabelaCampo();
            form.Campo = r;
            form.ReadOnly = true;
            
            form.ShowDialog();
        }

        /// <summary>
        /// Returns false and leaves rec unchanged when rec is null or the dialog is not confirmed;
        /// on OK it saves the Campo and FonteCampo and hands the edited Campo back through rec.
        /// </summary>
        public static bool Update(ref Campo rec,FiltrosParametrosList param)
        {
            if (rec == null) return false;
            form = new frmTabelaCampo();
            form.Campo = rec;
            form.ucTabelaCampo1.SetFiltros(param);
            
            if (form.ShowDialog() != DialogResult.OK) return false;

            form.Campo.Update();
            form.FonteCampo.Update();
            rec = form.Campo;

            return true;
        }

        /// <summary>
        /// Every item is cast to Campo, so an item of another type throws. Only records whose
        /// Delete succeeds are returned and get CalculaNovoNivel; with three items where the second
        /// fails, two are returned. DeleteErrors.CheckErrors receives both lists and the Nome
        /// column.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;
            List<object> delList = new List<object>();

            for(int i=0;i<objList.Count;i++)
            {
                Campo c = (Campo)objList[i];
                if(c.Delete())
                {
                    delList.Add(c);
                    c.CalculaNovoNivel();
                }
            }
            DeleteErrors.CheckErrors(CalteviaResources.Nao_foi_possivel_eliminar_campos_,
                "Nome", objList, delList);

            return delList;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Wmétodo necessário para suporte do Designer - não modifique 
        /// o conteudo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTabelaCampo));
            this.ucTabelaCampo1 = new ucTabelaCampo();
            this.botCancel = new QuabeLor.Forms.Common.CalteviaBotao();
            this.botOk = new QuabeLor.Forms.Common.CalteviaBotao();
            this.calteviaGroupBox1 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.calteviaGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucTabelaCampo1
            // 
            this.ucTabelaCampo1.Campo = null;
            this.ucTabelaCampo1.FonteCampo = null;
            this.ucTabelaCampo1.Location = new System.Drawing.Point(1, 2);
            this.ucTabelaCampo1.Name = "ucTabelaCampo1";
            this.ucTabelaCampo1.Size = new System.Drawing.Size(345, 282);
            this.ucTabelaCampo1.TabIndex = 0;
            this.ucTabelaCampo1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.alter;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Default;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(233, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Default;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(152, 11);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // calteviaGroupBox1
            // 
            this.calteviaGroupBox1.Controls.Add(this.botOk);
            this.calteviaGroupBox1.Controls.Add(this.botCancel);
            this.calteviaGroupBox1.DoNotTranslate = false;
            this.calteviaGroupBox1.Location = new System.Drawing.Point(12, 290);
            this.calteviaGroupBox1.Name = "calteviaGroupBox1";
            this.calteviaGroupBox1.Size = new System.Drawing.Size(321, 46);
            this.calteviaGroupBox1.TabIndex = 1;
            this.calteviaGroupBox1.TabStop = false;
            // 
            // frmTabelaCampo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 348);
            this.Controls.Add(this.calteviaGroupBox1);
            this.Controls.Add(this.ucTabelaCampo1);
            this.Name = "frmTabelaCampo";
            this.Text = "Campo";
            this.calteviaGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
