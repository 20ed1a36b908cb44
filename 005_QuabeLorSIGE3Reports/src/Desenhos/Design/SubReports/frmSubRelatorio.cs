/*
 * Shows a modal dialog for editing a sub-report that belongs to a drawing, and saves the result on
 * confirmation. Insert and Update each create a new dialog, load the report and drawing into the
 * embedded control, and show it. If the user confirms, they save the report, copy its ID,
 * TipoLocal and the control's MostraAntes flag onto the drawing, save the drawing, and then sync
 * the drawing's groups with the list edited in the control. The static form field is shared by all
 * these calls, and the instance properties read from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using rptDesenho = QuabeLor.Data.Sige3.tblDesenho;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.SubReports
{
    public class frmSubRelatorio : FormBase
    {

        /// <summary>
        /// Holds the dialog most recently created by Insert, ShowReadOnly or Update; the Relatorio
        /// and DesenhoGrupoList properties go through this field, so they refer to that dialog
        /// rather than necessarily to the instance they are called on.
        /// </summary>
        private static frmSubRelatorio form;
        private ucSubRelatorio ucSubRelatorio1;
        private CalteviaBotao botCancel;
        private CalteviaBotao botOk;
        private CalteviaGroupBox calteviaGroupBox1;
        private System.ComponentModel.IContainer components = null;

        public frmSubRelatorio()
        {
            InitializeComponent();

            botOk.Click += new EventHandler(botOk_Click);
            botCancel.Text = CalteviaResources.Cancel;
            botOk.Text = CalteviaResources.Ok;
            this.Text = CalteviaResources.Sub_relatorio;
        }


        void botOk_Click(object sender, EventArgs e)
        {
            // botOk has DialogResult OK, so setting DialogResult back to None here keeps the
            // dialog open while the report fails validation, and ShowDialog only returns OK once
            // CanUpdate passes.
            if (ucSubRelatorio1.Relatorio.CanUpdate() == false)
            {
                DialogResult = DialogResult.None;
                QuabeLor.Forms.MsgBox.Go(
                    MsgTipo.Erro,
                    ucSubRelatorio1.Relatorio.ErrorMsg(),
                    MsgBots.Ok);
            }
        }

        public Relatorio Relatorio
        {
            get { return form.ucSubRelatorio1.Relatorio; }
            set { form.ucSubRelatorio1.Relatorio = value; }
        }

        public DesenhoGrupoList DesenhoGrupoList
        {
            get { return form.ucSubRelatorio1.DesenhoGrupoList; }
        }

        /// <summary> Devolve null em caso de erro ou de cancelamento
        /// </summary>
        public static Relatorio Insert(Desenho d, Relatorio r)
        {
            if (d == null)
                return null;

            form = new frmSubRelatorio();
            // When the dialog is not confirmed, the report held by the control is deleted, so a
            // cancelled insert leaves no saved report.
            form.ucSubRelatorio1.SetRelatorioDesenho(r, d);

            // When the dialog was not confirmed, the temporary record is deleted and null is
            // returned.
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Relatorio.Delete();
                return null;
            }

            // On confirmation the report is marked not deleted and saved before its ID is read
            // into the drawing's refID.
            form.Relatorio.deleted = Deleteds.NotDeleted;
            form.Relatorio.Update();

            d.PosicaoAntes = form.ucSubRelatorio1.MostraAntes;
            d.refID = form.Relatorio.ID;
            d.TipoLocal = form.Relatorio.TipoLocal;
            d.deleted = Deleteds.NotDeleted;
            d.Update();

            form.GuardaListaGrupos(d, form.DesenhoGrupoList);

            return form.Relatorio;
        }

        public static void ShowReadOnly(Relatorio r)
        {
            // Returns without showing anything in design mode or when the report is null; ReadOnly
            // is set before ShowDialog, so the dialog opens already locked.
            if (CalteviaEnv.InDesignMode)
                return;

            if (r == null)
                return;

            form = new frmSubRelatorio();
            form.Relatorio = r;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        /// sucesso caso devolva true
        public static bool Update(ref Relatorio rec, ref Desenho d, Relatorio r)
        {
            // Returns false, leaving rec unchanged, for a null drawing, a null report, or a
            // cancelled dialog; unlike Insert, cancelling deletes nothing.
            if (d == null)
                return false;

            if (rec == null)
                return false;

            form = new frmSubRelatorio();
            form.Relatorio = rec;
            form.ucSubRelatorio1.SetRelatorioDesenho(r, d);

            if (form.ShowDialog() != DialogResult.OK)
                return false;

            form.Relatorio.Update();

            d.PosicaoAntes = form.ucSubRelatorio1.MostraAntes;
            d.refID = form.Relatorio.ID;
            d.TipoLocal = form.Relatorio.TipoLocal;
            d.deleted = Deleteds.NotDeleted;
            d.Update();

            form.GuardaListaGrupos(d, form.DesenhoGrupoList);

            // rec is replaced with the dialog's report only after both the report and the drawing
            // have been saved.
            rec = form.Relatorio;
            return true;
        }

        void GuardaListaGrupos(Desenho d, DesenhoGrupoList dgl)
        {
            // Makes the drawing's groups match dgl. For example, with d.Grupos {A,B} and dgl
            // {B,C}, A's link is marked deleted, saved and removed, C's entry is inserted, and B
            // is left alone.
            int i = -1;

            // Walks backwards so that RemoveAt(z) only shifts entries that have already been
            // visited.
            for (int z = d.Grupos.Count-1; z >= 0; z--)
            {
                if (dgl.IndexOfGrupo(d.Grupos[z].ID) == -1)
                {
                    // The index is looked up again in DesenhoGrupos, since that list is separate
                    // from Grupos and its positions need not match.
                    i = d.DesenhoGrupos.IndexOfGrupo(d.Grupos[z].ID);
                    d.DesenhoGrupos[i].deleted = Deleteds.Deleted;
                    d.DesenhoGrupos[i].Update();
                    d.DesenhoGrupos.RemoveAt(i);
                    d.Grupos.RemoveAt(z);
                }
            }

            // Inserts every dgl entry whose refGrupoID is not yet among the drawing's groups, and
            // every entry when Grupos is null.
            for (int j = 0; j < dgl.Count; j++)
            {
                if (d.Grupos == null || d.Grupos.IndexOfID(dgl[j].refGrupoID) == -1)
                {
                    dgl[j].Insert();
                }
            }
        }

        public static List<object> Delete(List<object> objList)
        {
            // Returns null for null input and an empty list for an empty one; every element is
            // cast to Relatorio, and the list returned holds only those whose Delete succeeded.
            if (objList == null)
                return null;

            List<object> objListDeleted = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                Relatorio r = (Relatorio)objList[i];
                if (r.Delete())
                    objListDeleted.Add(r);
            }
            // Compares the full list against the deleted subset, using the "Nome" key, to report
            // the reports that could not be removed.
            DeleteErrors.CheckErrors(CalteviaResources.Nao_foi_possivel_eliminar_relatorios_, "Nome", objList, objListDeleted);

            return objListDeleted;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubRelatorio));
            this.ucSubRelatorio1 = new QuabeLor.SIGE3.Reports.Desenhos.Design.SubReports.ucSubRelatorio();
            this.botCancel = new QuabeLor.Forms.Common.CalteviaBotao();
            this.botOk = new QuabeLor.Forms.Common.CalteviaBotao();
            this.calteviaGroupBox1 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.calteviaGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucSubRelatorio1
            // 
            this.ucSubRelatorio1.Location = new System.Drawing.Point(1, 2);
            this.ucSubRelatorio1.MostraAntes = false;
            this.ucSubRelatorio1.Name = "ucSubRelatorio1";
            this.ucSubRelatorio1.Relatorio = null;
            this.ucSubRelatorio1.Size = new System.Drawing.Size(358, 365);
            this.ucSubRelatorio1.TabIndex = 0;
            this.ucSubRelatorio1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.Simple;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Texto;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(250, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Texto;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(169, 11);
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
            this.calteviaGroupBox1.Location = new System.Drawing.Point(12, 367);
            this.calteviaGroupBox1.Name = "calteviaGroupBox1";
            this.calteviaGroupBox1.Size = new System.Drawing.Size(337, 46);
            this.calteviaGroupBox1.TabIndex = 1;
            this.calteviaGroupBox1.TabStop = false;
            // 
            // frmSubRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 417);
            this.Controls.Add(this.calteviaGroupBox1);
            this.Controls.Add(this.ucSubRelatorio1);
            this.Name = "frmSubRelatorio";
            this.Text = "SubRelatorio";
            this.calteviaGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
