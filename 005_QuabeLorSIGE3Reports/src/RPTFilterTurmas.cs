/*
 * Builds a report filter over Turma records. GetFilter returns a captioned group box whose grid
 * lists every Turma from the application database in Nome and Ano columns, and the grid is handed
 * the same TurmaList that the Turma and IsFilled properties read. The filter counts as filled when
 * the first entry of that list has a nonzero TurmaID. Each constructor call overwrites the static
 * instance, so Instance returns the filter built most recently.
 */
using QuabeLor.Sige3.Business;
using System.Windows.Forms;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.SIGE3.Reports.FormFilter.Lists;
using QuabeLor.Forms.Containers;
using System.Drawing;
using QuabeLor.Business.Turmas;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Reports
{
    public class RPTFilterTurmas : RPTFilterGridBase
    {
        private static RPTFilterTurmas _instance;
        private TurmaList _turmaList;

        public RPTFilterTurmas()
        {
            Title = QuabeLor.Strings.MioResources.FiltroporTurmas;
            _instance = this;
        }

        public override bool IsFilled
        {
            // With an empty TurmaList, Turma returns a newly constructed object, so the result
            // then rests on that object's default TurmaID.
            get { return Turma.TurmaID != 0; }
        }

        public static RPTFilterTurmas Instance
        {
            get { return GetInstance(); }
        }

        private static RPTFilterTurmas GetInstance()
        {
            if (_instance == null) _instance = new RPTFilterTurmas();
            return _instance;
        }

        public TurmaList TurmaList
        {
            get { return GetTurmaList(); }
            set { _turmaList = value; }
        }

        private TurmaList GetTurmaList()
        {
            // Built lazily, so assigning null through the setter makes the next read build a new
            // list.
            if (_turmaList == null) _turmaList = new TurmaList(Sige3AppBase.Database);
            return _turmaList;
        }

        public Turma Turma
        {
            get
            {
                if (TurmaList.Count > 0)
                    return TurmaList[0];
                else
                    return new Turma(Sige3AppBase.Database);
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

            // Rows come from GetTurmas, which loads all records, and TurmaList is passed as well,
            // linking the grid to what Turma reads.
            Grid = new ucRPTFilterGrid(GetTurmas(), GetColumns(),TurmaList);
            Grid.NotList = NotList;
            if (NotList)
            {
                // In NotList mode the grid moves down and shrinks by 25 pixels, which frees the
                // top strip for the note label at (5, 5).
                Grid.Top += 25;
                Grid.Height -= 25;

                QuabeLor.Forms.Common.MioLabel lblNota = new QuabeLor.Forms.Common.MioLabel();
                lblNota.Size = new Size(250, 20);
                lblNota.Text = QuabeLor.Strings.MioResources.SeleccioneumaTurmadalista;
                lblNota.Location = new Point(5, 5);

                panel.Controls.Add(lblNota);
            }

            panel.Controls.Add(Grid);
            box.Controls.Add(panel);
            return box;

        }

        private FormFilter.FilterList.RPTGridColumnList GetColumns()
        {
            // The two weights, 0.5 and 0.5, add up to 1.0.
            FormFilter.FilterList.RPTGridColumn col2 = new FormFilter.FilterList.RPTGridColumn(QuabeLor.Strings.MioResources.Nome, "Nome", 0.5M);
            FormFilter.FilterList.RPTGridColumn col3 = new FormFilter.FilterList.RPTGridColumn(QuabeLor.Strings.MioResources.Ano, "Ano", 0.5M);

            FormFilter.FilterList.RPTGridColumnList list = new FormFilter.FilterList.RPTGridColumnList();
            list.Add(col2);
            list.Add(col3);

            return list;
        }

        private TurmaList GetTurmas()
        {
            TurmaList ret = new TurmaList(Sige3AppBase.Database);
            ret.SelectAll();
            return ret;
        }
    }
}
