using QuabeLor.Business.Relatorios.Filters;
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
    /// Form que representa um filtro genéririco para relatórios.
    /// </summary>
    public partial class frmFiltro: FormBase
    {
        /// <summary>
        /// The Filtro property reads and writes through this static field, not through the current
        /// instance. Each static method therefore assigns it before touching Filtro.
        /// </summary>
        static frmFiltro form;

        /// <summary>
        /// Construtor.
        /// </summary>
        public frmFiltro()
        {
            InitializeComponent();

            botOk.Click += new EventHandler(botOk_Click);
        }

        private void botOk_Click(object sender, EventArgs e)
        {
            // botOk carries DialogResult.OK. Resetting it to None keeps the dialog open while the
            // filter fails CanUpdate, and the warning shows its ErrorMsg.
            if (!ucFiltro1.Filtro.CanUpdate())
            {
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Aviso, ucFiltro1.Filtro.ErrorMsg(), MsgBots.Ok);
            }
        }

        /// <summary>
        /// Obtem/defina o rec corrente.
        /// </summary>
        public Business.Relatorios.Filters.Filtro Filtro
        {
            get
            {
                return form.ucFiltro1.Filtro;
            }
            set
            {
                form.ucFiltro1.Filtro = value;
            }
        }

        /// <summary>
        /// Insere um filtro.
        /// </summary>
        /// <returns>Objeto criado, caso ocorrrer algum erro ou for cancelado na inserção, null é retornado.</returns>
        public static Business.Relatorios.Filters.Filtro Insert()
        {
            form = new frmFiltro();

            // The filter is stored as a temporary record before the dialog opens, so the editing
            // control works on a saved record.
            form.Filtro.InsertTemp();

            // On cancel the temporary record is deleted and null is returned.
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Filtro.Delete();
                return null;
            }

            // The record is marked Visible and saved only after the dialog ends in OK.
            form.Filtro.deleted = Deleteds.Visible;
            form.Filtro.Update();
            return form.Filtro;
        }
        /// <summary>
        /// Mostra o filtro do relatório de uma só vista.
        /// </summary>
        /// <param name="d">Filtro.</param>
        public static void ShowReadOnly(Business.Relatorios.Filters.Filtro d)
        {
            // Nothing is shown in design mode or for a null filter.
            if (MioEnv.InDesignMode) return;

            if (d == null)
                return;
            form = new frmFiltro();
            form.Filtro = d;
            form.ReadOnly = true;
            form.ShowDialog();
        }
        /// <summary>
        /// Edita um filtro.
        /// </summary>
        /// <param name="rec">Filtro.</param>
        /// <returns>Se alterou os valores.</returns>
        public static bool Update(ref Business.Relatorios.Filters.Filtro rec)
        {
            // A null filter returns false without opening the dialog. Changes are saved and
            // written back to rec only on OK.
            if (rec == null)
                return false;

            form = new frmFiltro();
            form.Filtro = rec;

            if (form.ShowDialog() != DialogResult.OK)
                return false;
            form.Filtro.Update();
            rec = form.Filtro;
            return true;
        }
        /// <summary>
        /// Every item must be a Filtro or the cast throws. Returns only those whose Delete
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
                Business.Relatorios.Filters.Filtro o = (Business.Relatorios.Filters.Filtro)objList[i];
                if (o.Delete()) delList.Add(o);
            }
            GLOBAL.DeleteErrors.CheckErrors("Não foi possível eliminar os seguintes filtros:", "Nome", objList, delList);
            return delList;
        }
    }
}
