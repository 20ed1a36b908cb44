/*
 * Offers a report filter in which the user picks user groups from a grid, and the chosen group is
 * read back for the report. A shared instance is kept in a static field; every constructor call
 * sets it, and Instance creates it lazily. Each call to GetFilter builds the group box and grid,
 * loading every group from Sige3AppBase.Database sorted by name and passing that list together
 * with UtilizadorGrupoList. The UtilizadorGrupo and IsFilled members then read the first entry of
 * UtilizadorGrupoList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;
using QuabeLor.SIGE3.Reports.FormFilter.Lists;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.Containers;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    class RPTFilterUtilizadorGrupos : RPTFilterGridBase
    {        
        private static RPTFilterUtilizadorGrupos _instance = null;        
        private UtilizadorGrupoList _UtilizadorGrupoList = null;

        public RPTFilterUtilizadorGrupos() : base()
        {
            Title = MioResources.FiltroporGrupos;
            // Every new object replaces the shared instance, so Instance returns the most recently
            // built filter rather than the first one.
            _instance = this;
        }

        public override bool IsFilled
        {
            // True when the first listed group has a nonzero ID; with an empty list it tests a
            // newly constructed UtilizadorGrupo instead.
            get { return UtilizadorGrupo.UtilizadorGrupoID != 0; }
        }

        public static RPTFilterUtilizadorGrupos Instance
        {
            get { return GetInstance(); }
        }
        private static RPTFilterUtilizadorGrupos GetInstance()
        {
            if (_instance == null)
                _instance = new RPTFilterUtilizadorGrupos();  
            return _instance;
        }
        public UtilizadorGrupoList UtilizadorGrupoList
        {
            get { return GetUtilizadorGrupoList(); }
            set { _UtilizadorGrupoList = value; }
        }
        private UtilizadorGrupoList GetUtilizadorGrupoList()
        {
            
            // Created empty against the database on first read unless a list was assigned through
            // the setter; setting null makes the next read create a fresh one.
            if (_UtilizadorGrupoList == null)
                _UtilizadorGrupoList = new UtilizadorGrupoList(Sige3AppBase.Database);
            return _UtilizadorGrupoList;
        }
        public UtilizadorGrupo UtilizadorGrupo
        {
            get
            {
                // Only index 0 is used, so any further entries are ignored here.
                if (UtilizadorGrupoList.Count > 0)
                    return UtilizadorGrupoList[0];
                else
                    return new UtilizadorGrupo(Sige3AppBase.Database);
            }
        }

        internal Control GetFilter()
        {
            MioGroupBox group = new MioGroupBox();
            group.Text = Title;
            group.Size = new System.Drawing.Size(410, 360);
            group.DoNotTranslate = true;

            MioPanel ContainerLayout = new MioPanel();
            ContainerLayout.Size = new System.Drawing.Size(400, 340);
            ContainerLayout.Location = new System.Drawing.Point(5, 15);

            // Each call makes a new grid that replaces Grid, and the full group list is queried
            // again from the database.
            Grid = new ucRPTFilterGrid(GetUtilizadorGrupos(), GetColumns(), UtilizadorGrupoList);

            Grid.NotList = base.NotList;

            // When NotList is set, the grid moves down 25 pixels and loses 25 pixels of height,
            // freeing the strip where the instruction label sits at y 5.
            if (base.NotList)
            { 
                Grid.Top += 25;
                Grid.Height -= 25;

                MioLabel lbl1 = new MioLabel();
                lbl1.Size = new System.Drawing.Size(250, 20);
                lbl1.Text = MioResources.SeleccioneumGrupodalista;
                lbl1.Location = new System.Drawing.Point(5, 5);
                lbl1.DoNotTranslate = true;
                ContainerLayout.Controls.Add(lbl1);
            }

            ContainerLayout.Controls.Add(Grid);
       
            group.Controls.Add(ContainerLayout);
            return group;
        }
        private RPTGridColumnList GetColumns()
        {
            RPTGridColumn col1 = new RPTGridColumn(MioResources.Nome, "Nome", 1);

            RPTGridColumnList cols = new RPTGridColumnList();
            cols.Add(col1);

            return cols;
        }
        private UtilizadorGrupoList GetUtilizadorGrupos()
        {
            UtilizadorGrupoList list = new UtilizadorGrupoList(Sige3AppBase.Database);
            list.SelectAll();
            list.Sort(GroupComparer);

            return list;
        }

        /// <summary>
        /// Orders by Nome with the default string comparer, which sorts null names before any text.
        /// </summary>
        private int GroupComparer(UtilizadorGrupo g1, UtilizadorGrupo g2)
        {
            return Comparer<string>.Default.Compare(g1.Nome, g2.Nome);
        }
    }    
}
