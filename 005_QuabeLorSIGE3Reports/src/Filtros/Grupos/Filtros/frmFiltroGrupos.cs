/*
 * Dialog that edits one FiltroGrupos record through the embedded ucFiltroGrupos control, with
 * static entry points for insert, edit, read-only view and bulk delete. Each entry point builds a
 * new dialog into the static field form, and the instance property FiltroGrupos reads and writes
 * through that field, so the field must be set before the property is used. The OK handler
 * validates the record and keeps the dialog open on failure; the static methods then save the
 * record with Update or discard it with Delete, depending on the dialog result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Reports.Filtros.Grupos;
using QuabeLor.Business.Relatorios.Filters;

namespace QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros
{    
    public partial class frmFiltroGrupos : FormBase
    {
        /// <summary>
        /// Dialog most recently created by Insert, ShowReadOnly or Update; the FiltroGrupos
        /// property goes through this field.
        /// </summary>
        static frmFiltroGrupos form;

        public frmFiltroGrupos()
        {
            InitializeComponent();

            // botOk has DialogResult.OK from the designer, so this handler can reset DialogResult
            // to stop the form from closing.
            this.botOk.Click += new EventHandler(botOk_Click);
            this.botCancel.Text = MioResources.Cancel;
            this.botOk.Text = MioResources.Ok;
        }


        void botOk_Click(object sender, EventArgs e)
        {
            if (!this.ucFiltroGrupos1.FiltroGrupos.CanUpdate())
            {
                // Setting None after the OK button has set its result keeps ShowDialog open, so
                // the user can correct the fields after reading ErrorMsg.
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Error, this.ucFiltroGrupos1.FiltroGrupos.ErrorMsg(), MsgBots.Ok);
                return;
            }                
        }

        public QuabeLor.Business.Relatorios.Filters.FiltroGrupos FiltroGrupos
        {
            get { return form.ucFiltroGrupos1.FiltroGrupos; }
            set { form.ucFiltroGrupos1.FiltroGrupos = value; }
        }

        #region CRUD
        /// <summary>
        /// Returns null for a null group. A temporary record is created first and linked to the
        /// group by ID. If the dialog is not accepted, it is deleted and the result is null.
        /// Otherwise the record is marked Normal and saved.
        /// </summary>
        public static QuabeLor.Business.Relatorios.Filters.FiltroGrupos Insert(FiltroGrupo fg)
        {
            if (fg == null)
                return null;

            // The new control holds no record yet, so the first read of FiltroGrupos creates one
            // on Sige3AppBase.Database with deleted set to Normal.
            form = new frmFiltroGrupos();
            form.FiltroGrupos.InsertTemp();            
            form.FiltroGrupos.refFiltroGrupo = fg.ID;            

            if (form.ShowDialog() != DialogResult.OK)
            {
                form.FiltroGrupos.Delete();
                return null;
            }

            form.FiltroGrupos.deleted = QuabeLor.Data.Deleteds.Normal;
            form.FiltroGrupos.Update();
            
            return form.FiltroGrupos;            
        }
        /// <summary>
        /// Gate used by Update; when it returns false, it has already shown the record read-only.
        /// </summary>
        private static bool CheckSecurity(QuabeLor.Business.Relatorios.Filters.FiltroGrupos d)
        {
            bool canAlter = true;

            if (canAlter)
                return true;
            ShowReadOnly(d);
            return false;
        }

        /// <summary>
        /// Shows nothing in design mode or for null; otherwise the dialog opens with ReadOnly set,
        /// its result is ignored and nothing is saved.
        /// </summary>
        public static void ShowReadOnly(QuabeLor.Business.Relatorios.Filters.FiltroGrupos d)
        {
            if (MioEnv.InDesignMode)
                return;
            
            if (d == null)
                return;
            form = new frmFiltroGrupos();
            form.FiltroGrupos = d;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        /// <summary>
        /// Returns false for a null record, a failed gate or any result other than OK. On OK it
        /// saves the record and puts the control's object, which came from Clone, back into rec.
        /// </summary>
        public static bool Update(ref QuabeLor.Business.Relatorios.Filters.FiltroGrupos rec)
        {   
            if (rec == null)
                return false;

            if (!CheckSecurity(rec))
                return false;

            form = new frmFiltroGrupos();            
            form.FiltroGrupos = rec;

            if (form.ShowDialog() != DialogResult.OK)
                return false;

            form.FiltroGrupos.Update();
            rec = form.FiltroGrupos;
            return true;
        }

        /// <summary>
        /// Returns null for a null list, otherwise the items whose Delete succeeded. Every item is
        /// cast to FiltroGrupos, so an item of another type throws InvalidCastException. For
        /// example, with three items where the second fails, the result holds the first and third,
        /// and both lists go to DeleteErrors.CheckErrors with the Nome property.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;

            List<object> deleteds = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                QuabeLor.Business.Relatorios.Filters.FiltroGrupos d = (QuabeLor.Business.Relatorios.Filters.FiltroGrupos)objList[i];
                if (d.Delete())
                    deleteds.Add(d);
            }
            DeleteErrors.CheckErrors("Não foi possível eliminar os seguintes FiltroGruposs:", "Nome", objList, deleteds);
            return deleteds;
        }
        #endregion CRUD

    }
}
