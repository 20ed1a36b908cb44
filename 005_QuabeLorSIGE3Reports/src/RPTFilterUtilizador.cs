/*
 * Builds a report filter over Utilizador records. GetFilter returns a captioned group box whose
 * grid lists users loaded according to Filter (all users, or one UtilizadorTipos value), sorted by
 * Nome, and ties that grid to UtilizadorList. Utilizador and IsFilled read the first entry of that
 * list, and UtilizadorNames turns the selection into a caption. Filter must be set before
 * GetFilter, because the rows are loaded while the grid is built. Each constructor call overwrites
 * the static instance returned by Instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3;

using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.SIGE3.Reports.FormFilter.Lists;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using System.Drawing;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Reports
{
    public class RPTFilterUtilizador : RPTFilterGridBase
    {
        private RPTFilterUtilizador.Filters _filter = RPTFilterUtilizador.Filters.Todos;
        private static RPTFilterUtilizador _instance;
        private UtilizadorList _utilizadorList;

        public RPTFilterUtilizador()
        {
            Title = QuabeLor.Strings.MioResources.FiltroporUtilizadores;
            // NotList starts false, so the grid fills the panel unless the owner sets NotList
            // before calling GetFilter.
            NotList = false;
            _instance = this;
        }

        public RPTFilterUtilizador.Filters Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }

        public static RPTFilterUtilizador Instance
        {
            get { return GetInstance(); }
        }

        private static RPTFilterUtilizador GetInstance()
        {
            if (_instance == null) _instance = new RPTFilterUtilizador();
            return _instance;
        }

        public override bool IsFilled
        {
            get { return Utilizador.UtilizadorID != 0; }
        }

        public string UtilizadorNames
        {
            get { return GetUtilizadorNames(); }
        }

        private string GetUtilizadorNames()
        {
            string nomes = "";
            // Grid is assigned in GetFilter, so this property reads the grid built there. When all
            // rows are selected, the single "all users" resource text replaces the name list.
            if (Grid.AllSelected)
                return QuabeLor.Strings.MioResources.TodososUtilizadores;

            // More than one entry picks the plural label. One entry, or an empty list, picks the
            // singular label, so an empty list yields only the label followed by ": ".
            if(UtilizadorList.Count > 1) nomes = QuabeLor.Strings.MioResources.Utilizadores + ": ";
            else nomes = QuabeLor.Strings.MioResources.Utilizador + ": ";

            for (int i = 0; i < UtilizadorList.Count; i++)
            {
                // Example: entries named A and B give the plural label followed by ": A, B".
                if (i > 0) nomes += ", ";
                nomes += UtilizadorList[i].Nome;
            }
            return nomes;
        }

        public UtilizadorList UtilizadorList
        {
            get { return GetList(); }
        }

        private UtilizadorList GetList()
        {
            if (_utilizadorList == null) _utilizadorList = new UtilizadorList(Sige3AppBase.Database);
            return _utilizadorList;
        }

        public Utilizador Utilizador
        {
            get 
            {
                if (UtilizadorList.Count > 0)
                    return UtilizadorList[0];
                else
                    return new Utilizador(Sige3AppBase.Database);
            }
        }


        internal Control GetFilter()
        {

            MioGroupBox box = new MioGroupBox();
            box.Text = Title;
            box.Size = new Size(410, 360);
            box.DoNotTranslate = true;
            MioPanel panel = new MioPanel();
            panel.Size = new Size(400, 340);
            panel.Location = new Point(5, 15);
            // GetUtilizadorList runs the database query at this point, so Filter must already hold
            // its final value.
            Grid = new ucRPTFilterGrid(GetUtilizadorList(), GetColumns(), UtilizadorList);
            Grid.NotList = NotList;
            if (NotList)
            {
                Grid.Top += 25;
                Grid.Height -= 25;

                MioLabel lblNota = new MioLabel();
                lblNota.Size = new Size(250, 20);
                lblNota.Text = QuabeLor.Strings.MioResources.SeleccioneumUtilizadordalista;
                lblNota.Location = new Point(5, 5);

                panel.Controls.Add(lblNota);
            }
            panel.Controls.Add(Grid);
            box.Controls.Add(panel);
            return box;

        }

        private FormFilter.FilterList.RPTGridColumnList GetColumns()
        {
            // The weights 0.2 and 0.8 add up to 1.0, with Nome given the larger share.
            FormFilter.FilterList.RPTGridColumn col1 = new FormFilter.FilterList.RPTGridColumn(QuabeLor.Strings.MioResources.NProcesso, "Processo", 0.2M);
            FormFilter.FilterList.RPTGridColumn col2 = new FormFilter.FilterList.RPTGridColumn(QuabeLor.Strings.MioResources.Nome, "Nome", 0.8M);
            FormFilter.FilterList.RPTGridColumnList list = new FormFilter.FilterList.RPTGridColumnList();
            list.Add(col1);
            list.Add(col2);

            return list;
        }

        private UtilizadorList GetUtilizadorList()
        {
            UtilizadorList ret = new UtilizadorList(Sige3AppBase.Database);

            switch (Filter)
            {
                case Filters.Aluno:
                    ret.SelectByTipo(UtilizadorTipos.Aluno);
                    break;
                case Filters.Funcionario:
                    ret.SelectByTipo(UtilizadorTipos.Funcionario);
                    break;
                case Filters.Professor:
                    ret.SelectByTipo(UtilizadorTipos.Professor);
                    break;
                case Filters.Todos:
                default:
                    ret.SelectAll();
                    break;
            }

            ret.Sort(UtilizadorComparer);
            return ret;
        }

        private int UtilizadorComparer(Utilizador g1, Utilizador g2)
        {
            // Comparer<string>.Default compares culture-sensitively and places a null Nome before
            // any non-null one.
            return Comparer<string>.Default.Compare(g1.Nome, g2.Nome);
        }


        public enum Filters
        {
            Todos, Aluno, Funcionario, Professor
        }
    }
}
