/*
 * Runs a single export in a modal dialog and deletes stored exports. Insert sets the export type
 * on the record held by the embedded ucProcessamentoExport, then shows the form. On Ok, the click
 * handler passes that record's Data to the partner exporter for its type. The exporter drives the
 * control's label and progress bar and returns the record that Insert hands back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Partners.Exports;

namespace QuabeLor.Partners.Exports
{
    public class frmProcessamentoExport : QuabeLor.Forms.FormBase
    {
        private System.ComponentModel.IContainer components = null;

        public frmProcessamentoExport()
        {
            InitializeComponent();

            botOk.Click += new System.EventHandler(botOk_Click);

            SigeExport.OnProgress += new SigeExport.ProgressEvent(Processamento_OnProgress);

            botCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            botOk.Text = QuabeLor.Strings.MioResources.Ok;
            this.Text = QuabeLor.Strings.MioResources.Exportacao;            
        }

        private void Processamento_OnProgress(string msg, int percent)
        {
            ucProcessamentoExport1.Progress(msg, percent);
        }

        private void botOk_Click(object sender, EventArgs e)
        {
            // Disabling both buttons stops a second run or a cancel while the export runs. botOk
            // keeps DialogResult OK, so the dialog still closes with Ok afterwards.
            botOk.Enabled = false;
            botCancel.Enabled = false;

            // Only PrimaveraPFPQLT runs an exporter. Any other type exports nothing but still
            // closes with Ok.
            switch (SigeExport.Tipo)
            {
                #region RALBEVAN
                case ExportTipos.PrimaveraPFPQLT:
                    QuabeLor.Partners.RALBEVAN.Drarafen.DrarafenExport drarafen = new QuabeLor.Partners.RALBEVAN.Drarafen.DrarafenExport(SigeExport.Data);
                    // The record returned by Execute replaces the control's record, so Insert
                    // returns that result rather than the record it started with.
                    SigeExport = drarafen.Execute(ucProcessamentoExport1.LabelProgress, ucProcessamentoExport1.ProgressBar);
                    break;                    
                #endregion
            }
        }        

        /// <summary>
        /// Tipo must be set before ShowDialog so botOk_Click can choose the exporter. Any close
        /// other than Ok returns null.
        /// </summary>
        public static SigeExport Insert(ExportTipos tipo)
        {
            frmProcessamentoExport insertExport = new frmProcessamentoExport();
            insertExport.SigeExport.Tipo = tipo;
            if (insertExport.ShowDialog() != DialogResult.OK)
                return null;
            return insertExport.SigeExport;
        }

        public SigeExport SigeExport
        {
            get { return ucProcessamentoExport1.SigeExport; }
            set { ucProcessamentoExport1.SigeExport = value; }
        }

        /// <summary>
        /// A null list returns null, and every item must be a SigeExport or the cast throws. Only
        /// records whose Delete returns true enter the result, and CheckErrors reports the rest by
        /// "Nome". For example, with three items where the second fails, the result holds the first
        /// and third.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;
            List<object> result = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                QuabeLor.Business.Partners.Exports.SigeExport obj = (QuabeLor.Business.Partners.Exports.SigeExport)objList[i];
                DeleteExports(obj);
                if (obj.Delete())
                    result.Add(obj);
            }
            // Verificar se ocorreu erro ao eliminar
            QuabeLor.Forms.GLOBAL.DeleteErrors.CheckErrors(QuabeLor.Strings.MioResources.NaoFoiPossivelEliminarSigeExports_, "Nome", objList, result);
            return result;
        }

        /// <summary>
        /// Types without a case here have no partner data removed, and a null obj throws.
        /// </summary>
        internal static void DeleteExports(SigeExport obj)
        {
            switch(obj.Tipo)
            {
                #region RALBEVAN
                case ExportTipos.PrimaveraPFPQLT:
                    QuabeLor.Partners.RALBEVAN.Drarafen.DrarafenExport.Delete(obj.ID);
                    break;
                #endregion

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuabeLor.Partners.Exports.frmProcessamentoExport));
            this.ucProcessamentoExport1 = new QuabeLor.Partners.Exports.ucProcessamentoExport();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucProcessamentoExport1
            // 
            this.ucProcessamentoExport1.Location = new System.Drawing.Point(1, 2);
            this.ucProcessamentoExport1.Name = "ucProcessamentoExport1";
            this.ucProcessamentoExport1.SigeExport = null;
            this.ucProcessamentoExport1.Size = new System.Drawing.Size(441, 124);
            this.ucProcessamentoExport1.TabIndex = 0;
            this.ucProcessamentoExport1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.Insert;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Default;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(356, 12);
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
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Default;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(275, 11);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(4, 132);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(438, 46);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            // 
            // frmProcessamentoExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 183);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.ucProcessamentoExport1);
            this.Name = "frmProcessamento";
            this.Text = "Exportação";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ucProcessamentoExport ucProcessamentoExport1;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;        
    }
}
