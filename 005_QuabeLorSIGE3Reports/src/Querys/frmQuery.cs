/*
 * Dialog for creating, viewing and editing a Query, plus the step that turns "<#id?...#>" markers
 * in its SQL into filter records. Insert, ShowReadOnly and Update each build a new form into the
 * shared static field and show it modally. On OK, Insert and Update save the query and then
 * rebuild its filter links through UpdateFiltroList and UpdateFiltro.
 */
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using System;
using System.Collections.Generic;

namespace QuabeLor.SIGE3.Reports.Querys
{
    public partial class frmQuery : FormBase
    {
        /// <summary>
        /// Shared by all static entry points and by the Query property; each call replaces it.
        /// </summary>
        static frmQuery form;
        public frmQuery()
        {
            InitializeComponent();
            botOk.Click += botOk_Click;
        }

        private void botOk_Click(object sender, EventArgs e)
        {
            // Resetting DialogResult to None keeps the modal dialog open, since the OK button
            // would otherwise close it.
            if (!ucQuery1.Query.CanUpdate())
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                QuabeLor.Forms.MsgBox.Go(QuabeLor.Forms.MsgTipo.Error, ucQuery1.Query.ErrorMsg(), QuabeLor.Forms.MsgBots.Ok);
                return;
            }
        }


        /// <summary>
        /// Goes through the static form, so it reads the most recently created dialog rather than
        /// this instance.
        /// </summary>
        public Query Query
        {
            get { return form.ucQuery1.Query; }
            set { form.ucQuery1.Query = value; }
        }

        public static Query Insert()
        {
            form = new frmQuery();
            // The query is stored before the dialog opens; a cancel deletes that temporary record
            // again and returns null.
            form.Query.InsertTemp();


            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                form.Query.Delete();
                return null;
            }

            form.Query.deleted = QuabeLor.Data.Deleteds.NotDeleted;
            form.Query.Update();
            form.UpdateFiltroList(form.Query.QuerySQL);

            return form.Query;
        }

        public static void ShowReadOnly(Query d)
        {
            if (MioEnv.InDesignMode)
                return;
            if (d == null) return;

            form = new frmQuery();
            form.Query = d;
            form.ReadOnly = true;

            form.ShowDialog();
        }

        public static bool Update(ref Query rec)
        {
            if (rec == null) return false;

            form = new frmQuery();
            form.Query = rec;
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
            form.Query.Update();
            form.UpdateFiltroList(form.Query.QuerySQL);

            rec = form.Query;

            return true;
        }

        void UpdateFiltroList(string query)
        {
            int start = -1;
            int end = -1;
            int start2 = -1;
            int end2 = -1;
            int question = -1;
            int petChar = 0;

            long valorID = 0;
            if (string.IsNullOrEmpty(query))
                return;

            // Existing filter links are removed first, so the list is rebuilt from the current SQL
            // on each save.
            RelatorioFiltroList.DeleteAllByQueryID(form.Query.ID);
            do
            {
                // Every search resumes after the previous "#>", and the loop stops once no further
                // "<#" or "#>" is found.
                start = query.IndexOf("--{", end2 + 1);
                end = query.IndexOf("}", start + 1);
                start2 = query.IndexOf("<#", end2 + 1);
                question = query.IndexOf("?", end2 + 1);
                end2 = query.IndexOf("#>", end2 + 1);

                if (start2 != -1 && end2 != -1 && question != -1 && start2 < question && end2 > question)
                {
                    // A marker is used only when it lies outside the "--{...}" block; e.g. "x
                    // <#7?a#>" has no "--{" or "}" (start and end -1), start2 2, question 5, end2
                    // 7, giving ID 7 with order 0.
                    if (start2 > end || end2 < start)
                    {
                        valorID = MioConv.ToLong(query.Substring(start2 + 2, question - (start2 + 2)));
                        UpdateFiltro(valorID, petChar);
                    }
                }

                // Counts every pass, including skipped markers, so order numbers can have gaps.
                petChar++;
            } while (start2 != -1 && end2 != -1);

        }

        void UpdateFiltro(long valorID, int ordem)
        {
            RelatorioFiltroList FiltroList = new RelatorioFiltroList(Sige3AppBase.Database);
            FiltroList.SelectbyQuery(form.Query.ID);

            // An ID already linked to this query is ignored, so its first occurrence keeps its
            // order.
            if (FiltroList.IndexOfFiltroID(valorID) != -1) return;

            RelatorioFiltro Filtro = new RelatorioFiltro(Sige3AppBase.Database);
            Filtro.refFiltro = valorID;
            Filtro.refQuery = form.Query.ID;
            Filtro.Ordem = ordem;
            Filtro.Insert();


        }



        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;


            List<object> removedList=new List<object>();


            for (int i = 0; i < objList.Count; i++)
            {
                Query obj = (Query)objList[i];

                // Failed deletions are left out of removedList and reported together by
                // CheckErrors.
                if (obj.Delete())
                    removedList.Add(obj);
            }

            GLOBAL.DeleteErrors.CheckErrors("Não foi possível eliminar as seguintes querys:", "Nome", objList, removedList);

            return removedList;
        }
    }
}
