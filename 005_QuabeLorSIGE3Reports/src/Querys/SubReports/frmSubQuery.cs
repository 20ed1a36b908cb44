/*
 * Edits a report query in a modal dialog and keeps its filter links in step with the query's SQL
 * text. Insert creates a temporary record first, Update edits a given record and ShowReadOnly only
 * displays one. Each of them stores the new form in a static field, which the Query property reads
 * and writes. Ok is refused while the query reports it cannot be updated. After a confirmed save,
 * UpdateFiltroList deletes every filter link of the query and adds one for each <#id?...#> marker
 * found in the SQL, through UpdateFiltro.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Business.Relatorios;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Querys;


namespace QuabeLor.SIGE3.Reports.Querys.SubReports
{
    public class frmSubQuery : FormBase
    {
        /// <summary>
        /// Static, so the Query property of any instance goes to the form most recently created by
        /// Insert, ShowReadOnly or Update.
        /// </summary>
        static frmSubQuery form;
        ucSubQuery ucSubQuery1;
        MioBotao botCancel;
        MioBotao botOk;
        MioGroupBox mioGroupBox1;
        IContainer components = null;

        public frmSubQuery()
        {
            InitializeComponent();
            botOk.Click += new EventHandler(botOk_Click);
        }

        void botOk_Click(object sender, EventArgs e)
        {
            if (!ucSubQuery1.Query.CanUpdate())
            {
                // Resetting DialogResult to None keeps the modal dialog open even though the
                // button's own DialogResult is OK, and the query's error message is shown instead.
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Atencao, ucSubQuery1.Query.ErrorMsg(), MsgBots.Ok);
            }
        }

        public Query Query
        {
            get { return form.ucSubQuery1.Query; }
            set { form.ucSubQuery1.Query = value; }
        }

        public static Query Insert()
        {
            form = new frmSubQuery();

            // The temporary record is written before editing starts, deleted on cancel, and made
            // permanent below by setting deleted to NotDeleted.
            form.Query.InsertTemp();

            // With Ok, short-circuit evaluation skips Delete entirely; without Ok, null is
            // returned only when Delete returns true.
            if (form.ShowDialog() != DialogResult.OK &&
                form.Query.Delete()) return null;

            form.Query.deleted = Deleteds.NotDeleted;
            form.Query.Update();
            form.UpdateFiltroList(form.Query.QuerySQL);

            return form.Query;
        }

        public static void ShowReadOnly(Query d)
        {
            if (MioEnv.InDesignMode) return;
            if (d == null) return;

            
            form = new frmSubQuery();
            form.Query = d;
            form.ReadOnly = true;
            form.ShowDialog();
        }
      
        public static bool Update(ref Query rec)
        {
            // On cancel rec is left as it was and false is returned; on Ok the record is saved,
            // its filter links are rebuilt and rec is set to the form's query.
            if (rec == null) return false;

            form = new frmSubQuery();
            form.Query = rec;
            if (form.ShowDialog() != DialogResult.OK) return false;
            form.Query.Update();
            form.UpdateFiltroList(form.Query.QuerySQL);
            rec = form.Query;

            return true;
        }
       
        // Actualiza a lista de filtros
        void UpdateFiltroList(string query)
        {
            // ant holds the index of the last '#>' found, and every search starts just after it;
            // ordem counts loop passes, not matched markers.
            int ini = -1, ant = -1, vir = -1, ordem = 0;
            long valorID = 0;

            if (String.IsNullOrEmpty(query)) return;
            // Removing all existing links first means the list is rebuilt wholly from the current
            // SQL; a null or empty query returns earlier and leaves the old links in place.
            RelatorioFiltroList.DeleteAllByQueryID(form.Query.ID);

            // Example: for "a <#12?x#> b <#7?y#>", pass one finds 2, 6 and 8 and links filter 12
            // with ordem 0. Pass two finds 13, 16 and 18 and links 7 with ordem 1. Pass three
            // finds no '#>' and ends the loop.
            do
            {
                // faz a procura
                ini = query.IndexOf("<#", ant + 1);
                vir = query.IndexOf("?", ant + 1);
                ant = query.IndexOf("#>", ant + 1);

                // The '?' must sit between '<#' and '#>'; a marker without one adds no link but
                // still advances ordem.
                if (ini != -1 && ant != -1 && vir != -1 && ini < vir && ant > vir)
                {
                    valorID = MioConv.ToLong(query.Substring(ini + 2, vir - (ini + 2) ));
                    UpdateFiltro(valorID, ordem);
                }

                ordem++;
            }
            while (ant != -1);

        }

        // Apaga uma lista de queries
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;

            // Only queries whose Delete returns true go into ret; CheckErrors receives both the
            // full list and ret.
            List<object> ret = new List<object>();

            for (int i = 0; i < objList.Count; i++)
            {
                Query rep = (Query)objList[i];
                if (rep.Delete()) ret.Add(rep);
            }

            DeleteErrors.CheckErrors("Não foi possível eliminar as seguintes querys:", "Nome", objList, ret);

            return ret;
        }

        //Actuliza o filtro
        void UpdateFiltro(long valorID, int ordem)
        {
            // Links are reloaded from the database on every call, so rows inserted earlier in the
            // same rebuild are seen.
            RelatorioFiltroList list = new RelatorioFiltroList(Sige3AppBase.Database);
            list.SelectbyQuery(form.Query.ID);

            // An already linked filter ID is skipped, so a marker repeated in the SQL gives one
            // link with the ordem of its first occurrence.
            if (list.IndexOfFiltroID(valorID) != -1) return;

            RelatorioFiltro rec = new RelatorioFiltro(Sige3AppBase.Database);
            rec.refFiltro = valorID;
            rec.refQuery = form.Query.ID;
            rec.Ordem = ordem;
            rec.Insert();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSubQuery));
            this.ucSubQuery1 = new ucSubQuery();
            this.botCancel = new MioBotao();
            this.botOk = new MioBotao();
            this.mioGroupBox1 = new MioGroupBox();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucSubQuery1
            // 
            this.ucSubQuery1.Location = new Point(1, 2);
            this.ucSubQuery1.Name = "ucSubQuery1";
            this.ucSubQuery1.Query = null;
            this.ucSubQuery1.Size = new Size(652, 465);
            this.ucSubQuery1.TabIndex = 0;
            this.ucSubQuery1.UpdateType = RecordBase.UpdateTypes.Normal;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = MioBotao.Formatos.Normal;
            this.botCancel.Icone = (Icon)resources.GetObject("botCancel.Icone");
            this.botCancel.IconKey = null;
            this.botCancel.Image = (Image)resources.GetObject("botCancel.Image");
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new Point(584, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new Size(75, 28);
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
            this.botOk.Icone = (Icon)resources.GetObject("botOk.Icone");
            this.botOk.IconKey = null;
            this.botOk.Image = (Image)resources.GetObject("botOk.Image");
            this.botOk.IsTranslated = false;
            this.botOk.Location = new Point(503, 11);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new Point(12, 473);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new Size(665, 46);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            // 
            // frmSubQuery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(685, 528);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.ucSubQuery1);
            this.Name = "frmQuery";
            this.Text = "Query";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
  
    }
}
