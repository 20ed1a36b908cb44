using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Reports.Filtros
{
    /// <summary>
    /// Form que representa um filtro em query.
    /// </summary>
    public partial class frmFiltroQuery: FormBase
    {
        /// <summary>
        /// The Query property reads and writes through this static field, not through the current
        /// instance. Each static method therefore assigns it before touching Query.
        /// </summary>
        static frmFiltroQuery form;

        /// <summary>
        /// Construtor.
        /// </summary>
        public frmFiltroQuery()
        {
            InitializeComponent();

            botOk.Click += new EventHandler(botOk_Click);
        }

        private void botOk_Click(object sender, EventArgs e)
        {
            // botOk carries DialogResult.OK. Resetting it to None keeps the dialog open while the
            // query fails CanUpdate, and the warning shows its ErrorMsg.
            if (!ucFiltroQuery1.Query.CanUpdate())
            {
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Aviso, ucFiltroQuery1.Query.ErrorMsg(), MsgBots.Ok);
            }
        }

        /// <summary>
        /// Obtem/defina o rec corrente.
        /// </summary>
        public Query Query
        {
            get
            {
                return form.ucFiltroQuery1.Query;
            }
            set
            {
                form.ucFiltroQuery1.Query = value;
            }
        }

        /// <summary>
        /// Insere uma Query.
        /// </summary>
        /// <returns>Objeto criado, caso ocorrrer algum erro ou for cancelado na inserção, null é retornado.</returns>
        public static Query Insert()
        {
            form = new frmFiltroQuery();
            
            // The query is stored as a temporary record before the dialog opens, so the editing
            // control works on a saved record.
            form.Query.InsertTemp();

            // On cancel the temporary record is deleted and null is returned.
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Query.Delete();
                return null;
            }

            // The record is marked Visible and saved only after the dialog ends in OK.
            form.Query.deleted = Deleteds.Visible;
            form.Query.Update();
            return form.Query;
        }
        /// <summary>
        /// Mostra o filtro do relatório de uma só vista.
        /// </summary>
        /// <param name="r">Query.</param>
        public static void ShowReadOnly(Query r)
        {
            // Nothing is shown in design mode or for a null query.
            if (MioEnv.InDesignMode) return;

            if (r == null)
                return;
            form = new frmFiltroQuery();
            form.Query = r;
            form.ReadOnly = true;
            form.ShowDialog();
        }
        /// <summary>
        /// Edita uma Query.
        /// </summary>
        /// <param name="rec">Query.</param>
        /// <returns>Se alterou os valores.</returns>
        public static bool Update(ref Query rec)
        {
            // A null query returns false without opening the dialog. Changes are saved and written
            // back to rec only on OK.
            if (rec == null)
                return false;

            form = new frmFiltroQuery();
            form.Query = rec;

            if (form.ShowDialog() != DialogResult.OK)
                return false;
            form.Query.Update();
            rec = form.Query;
            return true;
        }
        /// <summary>
        /// Every item must be a Query or the cast throws. Returns only those whose Delete
        /// succeeded, and both lists go to CheckErrors with the "Nome" column. Null input returns
        /// null, not an empty list.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;
            List<object> delList = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                Query o = (Query)objList[i];
                if (o.Delete()) delList.Add(o);
            }
            GLOBAL.DeleteErrors.CheckErrors("Não foi possível eliminar as seguintes Querys do filtro:", "Nome", objList, delList);
            return delList;
        }
    }
}
