using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Security;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.CarregamentosSocial
{
    public partial class lvDocumento : ListViewer
    {
        Posto postoSelected;
        PostoList postos;

        public lvDocumento()
        {
            HideAll();
            InitializeComponent();
            this.Title = MioResources.Documentos + " - " + MioResources.CarregamentoSocial;
            this.Action = Securities.Financeiro.CarregamentoSocial.CarregamentoSocialDocumento;
        }

        /// <summary>
        /// Both dates start at the current time; ShowAll moves the start back 360 days, and each
        /// filter run overwrites both.
        /// </summary>
        System.DateTime _datai = System.DateTime.Now, _dataf = System.DateTime.Now;

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            var lv = new lvDocumento();
            lv._datai = System.DateTime.Now.AddDays(-360);
            lv._dataf = System.DateTime.Now;

            lv.postos = new PostoList(Sige3AppBase.Database);
            lv.postos.Add(new Posto(Sige3AppBase.Database) { Nome = "[Todos]" });
            lv.postos.AddRange(PostoList.GetByEstabelecimento(Sige3AppBase.Info.Computer.refEstablecimento));

            // SetDataFilter reads postos, so the list must be filled first.
            lv.SetDataFilter();
            // The lambda captures lv, so each call reads the current _datai and _dataf rather than
            // their values when the lambda was created.
            Func<IEnumerable> FuncList = () => DocumentoList.GetByTipoInicioFim(Sige3AppBase.Database, Types.Enums2.TiposDocumento.CarregamentoSocial, lv._datai, lv._dataf);

            lv.ListMethod = FuncList;
            // The query runs once here to give the viewer its initial rows.
            return QuabeLor.Forms.NewForms.ListViewer.Show<lvDocumento>(lv, (DocumentoList)FuncList());
        }

        void SetDataFilter()
        {
            // The order of these parameters matters: FilterDocumentos reads them back by position,
            // with 0 as the start, 1 as the end and 2 as the posto.
            Filter.AddParameterDateTime(MioResources.De, _datai);
            Filter.AddParameterDateTime(MioResources.A, _dataf);

            Filter.AddParameter(MioResources.Posto, new Posto(Sige3AppBase.Database) { Nome = "[Todos]" }, postos, "Nome");

            Filter.Method = FilterDocumentos;
        }

        /// <summary>
        /// A null date falls back to the current time, and a null posto keeps the previous choice.
        /// Documents are fetched by type and date range. When the chosen posto's ID is above zero,
        /// documents are then removed in memory if their refPosto differs from its PostoID.
        /// </summary>
        IEnumerable FilterDocumentos(params object[] parameters)
        {
            _datai = System.DateTime.Now;
            if (parameters[0] != null)
                _datai = (DateTime)parameters[0];
            _dataf = System.DateTime.Now;
            if (parameters[1] != null)
                _dataf = (DateTime)parameters[1];

            if (parameters[2] != null)
                postoSelected = (Posto)parameters[2];

            var ls = DocumentoList.GetByTipoInicioFim(Sige3AppBase.Database, Types.Enums2.TiposDocumento.CarregamentoSocial, _datai, _dataf);
            if (postoSelected.ID > 0)
                ls.RemoveAll(p => p.refPosto != postoSelected.PostoID);

            return ls;
        }

        protected override void DataBind()
        {
            base.DataBind();

            base.AddColumn("Data", MioResources.Data, 25);
            base.AddColumn("PropProcessoEntidade", MioResources.Processo, 20);
            base.AddColumn("PropNomeEntidade", MioResources.Nome, 50);
            base.AddColumn("PostoNome", MioResources.Posto, 30);
            base.AddColumn("Descricao", MioResources.Descricao, 40);
            // Total is shown as money through MoneyToStr.
            base.AddColumn<decimal>("Total", MioResources.Total, 20, QuabeLor.MioConv.MoneyToStr);
            base.Refresh();
        }

        /// <summary>
        /// Ignores the given item and refreshes the whole list. It then selects the last row and
        /// makes it the first row displayed; with 10 rows, index 9 is selected and scrolled to.
        /// </summary>
        public override bool Refresh(IDBEntityBase item)
        {
            bool result = base.Refresh(null);
            if (this.Grid.Rows.Count > 0)
            {
                this.Grid.ClearSelection();
                this.Grid.Rows[this.Grid.Rows.Count - 1].Selected = true;
                this.Grid.FirstDisplayedScrollingRowIndex = this.Grid.Rows.Count - 1;
            }
            return result;
        }
    }
}
