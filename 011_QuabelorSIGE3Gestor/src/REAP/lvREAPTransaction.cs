/*
 * Lists REAP transactions in a read-only viewer with no new, edit or delete buttons, filtered by
 * start date, end date, RVM and status. ShowLast7Dias opens the viewer on the last seven days. Its
 * first load and its stored list method both query by the _datai and _dataf fields, and FilterList
 * overwrites these fields on every run, so the list method uses the range last applied by the
 * filter. Narrowing by RVM and status happens in memory after the date query.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.REAP;
using QuabeLor.Forms.Common;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Data;
using QuabeLor.Business.Documentos;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.REAP.Enums;
using System.Xml.Serialization;

namespace QuabeLor.SIGE3.Gestor.REAP
{
    public class lvREAPTransaction : ListViewer
    {
        #region filtro

        /// <summary>
        /// Shared by SetFilter, FilterList and the list-method closure.
        /// </summary>
        DateTime _datai = DateTime.Now;
        DateTime _dataf = DateTime.Now;

        private System.ComponentModel.IContainer components = null;

        public lvREAPTransaction()
        {
            InitializeComponent();
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("DataAsString", "Data", 15);
            this.AddColumn("RVMNome", "RVM Nome", 20);
            this.AddColumn("ValorAsString", "Valor", 10);
            this.AddColumn("TransactionStatusAsString", "Status", 10);
            this.AddColumn("Serial", "Serial", 10);
            this.AddColumn("UtilizadorProcessoAsString", "Processo", 10);
            this.AddColumn("UtilizadorNome", "Utilizador", 20);
            this.AddColumn("DocumentoDescricao", "Documento", 20);
            this.AddColumn("DocumentoDataAsString", "Documento Data", 15);
            this.AddColumn("Obs", "obs", 30);
        }

        public new static DialogResult ShowLast7Dias()
        {
            lvREAPTransaction lv = new lvREAPTransaction();

            // Two thirds of the primary screen width, so 1920 px gives 1267 after the int cast
            // drops 1267.2's fraction.
            lv.Width = (int)(Screen.PrimaryScreen.Bounds.Width * 0.66);

            // These must be set before SetFilter, which seeds the date parameters from the fields.
            lv._datai = DateTime.Now.AddDays(-7);
            lv._dataf = DateTime.Now;
            lv.SetFilter();

            // The lambda reads the fields each time it runs, so it follows the range FilterList
            // last stored.
            Func<IEnumerable> list = () =>
            {
                return REAPTransactionList.GetByDatas(Sige3AppBase.Database, lv._datai, lv._dataf);
            };
            lv.ListMethod = list;

            return ListViewer.Show<lvREAPTransaction>(lv, (REAPTransactionList)list());
        }

        private void SetFilter()
        {
            REAPRVMList rvmList = new REAPRVMList(Sige3AppBase.Database);
            // Placeholder choice shown ahead of the real RVMs.
            rvmList.Add(new REAPRVM(Sige3AppBase.Database) { Nome = "Selecionar" });
            rvmList.AddRange(REAPRVMList.GetAll());

            Filter.AddParameterDateTime(MioResources.De, _datai);
            Filter.AddParameterDateTime(MioResources.A, _dataf);
            Filter.AddParameter("RVM", new REAPRVM(Sige3AppBase.Database) { Nome = "Selecionar" }, rvmList, "Nome");
            Filter.AddParameter<REAPTransactionStatus>("Status", EnumT.ToString, REAPTransactionStatus.NOT_SET);
            Filter.Method = FilterList;
        }

        /// <summary>
        /// The parameters arrive in the order SetFilter added them: from date, to date, RVM and
        /// status. A null date falls back to the current time.
        /// </summary>
        private IEnumerable FilterList(object[] parameters)
        {
            REAPRVM rvm = new REAPRVM(Sige3AppBase.Database);
            REAPTransactionStatus status = REAPTransactionStatus.NOT_SET;

            _datai = DateTime.Now;
            if (parameters[0] != null)
                _datai = (DateTime)parameters[0];
            _dataf = DateTime.Now;
            if (parameters[1] != null)
                _dataf = (DateTime)parameters[1];
            if (parameters[2] != null)
                rvm = (REAPRVM)parameters[2];
            if (parameters[3] != null)
                status = (REAPTransactionStatus)((EnumData)parameters[3]).Value;

            REAPTransactionList list = REAPTransactionList.GetByDatas(
                Sige3AppBase.Database,
                _datai,
                _dataf);

            // Filters only when the chosen RVM has an ID above zero. For example, ID 3 keeps only
            // transactions whose refREAPRVM is 3.
            if (rvm.ID > 0)
                list.RemoveAll((p) => p.refREAPRVM != rvm.ID);
            // NOT_SET, the default, keeps every status.
            if (status != REAPTransactionStatus.NOT_SET)
                list.RemoveAll((p) => p.TransactionStatus != status);

            return list;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvREAPTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HideApagar = true;
            this.HideEdit = true;
            this.HideNew = true;
            this.Name = "lvREAPTransaction";
            this.Title = "RVM - Transações";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
