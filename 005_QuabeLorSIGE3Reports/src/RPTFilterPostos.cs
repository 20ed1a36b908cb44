/*
 * Lets the user pick postos from a grid listing every posto in the database and exposes the
 * selection to reports. GetFilter builds the group box and grid from the full list, a single name
 * column and PostoList. PostoNames and Posto read the selection back. The constructor replaces the
 * shared instance that Instance returns.
 */
using QuabeLor.Forms.Containers;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.SIGE3.Reports.FormFilter.Lists;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;
using QuabeLor.Forms.Common;
using QuabeLor.Forms;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Reports
{
    public class RPTFilterPostos : RPTFilterGridBase
    {
        #region Variaveis

            private static RPTFilterPostos _instance;
            private PostoList _postoList;
        #endregion
        
        #region Construtores
            
             public RPTFilterPostos()
        {
            Title = CalteviaResources.FiltroporPostos;
            _instance = this;
        }
        #endregion
        
        #region Propriedades

        public override bool IsFilled
        {
            // Filled when the first entry of PostoList has a nonzero PostoID. With an empty list,
            // Posto returns a new Posto.
            get { return Posto.PostoID != 0L; }
        }

        public static RPTFilterPostos Instance
        {
            get { return RPTFilterPostos.GetInstance(); }
        }
        private static RPTFilterPostos GetInstance()
        {
            if(_instance == null)
                _instance =  new RPTFilterPostos();

            return _instance;
        }

        public string PostoNames
        {
            get {return GetPostoNames();}
        }

        private string GetPostoNames()
        {
            string strResult = "";

            // Reads Grid, so GetFilter must have run first. If everything is selected it returns
            // the all-postos text. Otherwise the plural prefix is used only for two or more
            // entries, followed by the names joined by commas; postos X and Y give the plural
            // label, a colon, then X, Y.
            if(Grid.AllSelected)
                return CalteviaResources.TodososPostos;

            if (PostoList.Count > 1)
                strResult = CalteviaResources.Postos + ": ";
            else
                strResult = CalteviaResources.Posto + ": ";
            
            for (int i = 0; i < PostoList.Count; i++)
            {
                if (i > 0)
                    strResult += ", ";
                strResult += PostoList[i].Nome;
            }
            
            return strResult;
        }

        public PostoList PostoList
        {
            get { return GetList(); }
            set { _postoList = value; }
        }

        private PostoList GetList()
        {
            // Created on first read, and again after null is assigned, so the getter never returns
            // null.
            if (_postoList == null)
                _postoList = new PostoList
                    (Sige3AppBase.Database);
            return _postoList;
        }

        public Posto Posto
        {
            get
            {
                if (PostoList.Count > 0)
                    return PostoList[0];

                return new Posto(Sige3AppBase.Database);
            }
        }

        #endregion

        internal new Control GetFilter()
        {
            CalteviaGroupBox box = new CalteviaGroupBox();
            box.Text = Title;
            box.Size = new Size(410, 360);
            box.DoNotTranslate = true;

            CalteviaPanel panel = new CalteviaPanel();
            panel.Size = new Size(400, 340);
            panel.Location = new Point(5, 15);

            Grid = new ucRPTFilterGrid(GetPostoList(), GetColumns(), PostoList);
            Grid.NotList = NotList;

            // With NotList set, the grid drops 25 pixels and shrinks by 25 so the instruction
            // label fits above it.
            if (NotList)
            {
                Grid.Top += 25;
                Grid.Height -= 25;

                CalteviaLabel label = new CalteviaLabel();
                label.Size = new Size(250, 20);
                label.Text = CalteviaResources.SeleccioneumPostodalista;
                label.Location = new System.Drawing.Point(5, 5);
                label.DoNotTranslate = true;
                panel.Controls.Add(label);
            }

            panel.Controls.Add(Grid);
            box.Controls.Add(panel);

            return box;
        }

        private new RPTGridColumnList GetColumns()
        {
            // The only column gets 1, the whole that the client filter splits into 0.2 and 0.8.
            RPTGridColumn col = new RPTGridColumn(CalteviaResources.Nome, "Nome", (decimal)1);

            RPTGridColumnList list = new RPTGridColumnList();
            list.Add(col);
            
            return list;
        }

        private PostoList GetPostoList()
        {
            PostoList list = new PostoList(Sige3AppBase.Database);
            // The candidates are all postos, with none removed.
            list.SelectAll();
            return list;
        }

    }

}
