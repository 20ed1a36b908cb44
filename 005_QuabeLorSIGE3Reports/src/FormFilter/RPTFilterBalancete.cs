/*
 * Builds the chart-of-accounts filter for a report. It is a group box holding a panel, and the
 * panel holds a grid that lists every Plano in the database under Codigo and Nome columns. The
 * grid is also handed PlanoList. The Plano property reads the first entry of that list, and
 * IsFilled checks that entry's PlanoID. Each construction stores itself in the static field, so
 * Instance returns the most recently built object and creates one only when none exists yet.
 */
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.Containers;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.SIGE3.Reports.FormFilter.Lists;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Planos;
using QuabeLor.Forms.Common;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;
using QuabeLor.Strings;
namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class RPTFilterBalancete : RPTFilterGridBase
    {
        /// <summary>
        /// Holds the most recently constructed instance, because the constructor overwrites it.
        /// </summary>
        static RPTFilterBalancete _instance;
         PlanoList _PlanoList;
         public RPTFilterBalancete()
             : base()
        {
            Title = QuabeLor.Strings.MioResources.FiltroPlanoContas;//"Plano de Contas";
            _instance = this;
        }
         public override bool IsFilled
         {
             get
             {
                 // Goes through Plano, so an empty PlanoList yields a newly constructed Plano and
                 // the result then depends on that object's PlanoID.
                 return Plano.PlanoID != 0;
             }
         }
         public static RPTFilterBalancete Instance { get { return GetInstance(); } }

        private static RPTFilterBalancete GetInstance()
        {
            if (_instance == null)
                _instance = new RPTFilterBalancete();
            return _instance;
        }
      
         public PlanoList PlanoList
         {
             get { return GetPlanoList(); }
             set { _PlanoList = value; }
         }

         private PlanoList GetPlanoList()
         {
             // Built lazily on first read. Assigning null through the setter makes the next read
             // build a new empty list.
             if (_PlanoList == null)
                 _PlanoList = new PlanoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
             return _PlanoList;
         }
         public Plano Plano
         {
             get
             {
                 if (PlanoList.Count > 0)
                     return PlanoList[0];
                 // Not cached: each read with an empty list returns a different new object.
                 return new Plano(QuabeLor.Sige3.Business.Sige3AppBase.Database);
             }
         }

         internal Control GetFilter()
         {
             MioGroupBox gb = new MioGroupBox();
             gb.Text = this.Title;
             gb.Size = new System.Drawing.Size(410, 360);
             gb.DoNotTranslate = true;
             MioPanel panel1 = new MioPanel();
             panel1.Size = new System.Drawing.Size(400, 340);
             panel1.Location = new System.Drawing.Point(5, 15);
             // The rows come from a full reload of all Plano records, while PlanoList is passed
             // separately as the grid's third argument.
             Grid =  new ucRPTFilterGrid(GetPlanos(), GetColumns(), PlanoList);
             this.Grid.NotList = this.NotList;
             if (NotList)
             {
                 // Shifts the grid down 25 px and shrinks it by the same amount, leaving room for
                 // the 20 px label placed at y = 5.
                 Grid.Top += 25;
                 Grid.Height -= 25;
                  MioLabel lb = new MioLabel();
                  lb.Size = new System.Drawing.Size(250, 20);
                  lb.Text = MioResources.SelecioneUmPlanoLista;
                  lb.DoNotTranslate = true;
                  lb.Location = new System.Drawing.Point(5, 5);
                  lb.DoNotTranslate = true;
                  panel1.Controls.Add(lb);

             }
             panel1.Controls.Add(Grid);

             gb.Controls.Add(panel1);
             return gb;
         }
        
         private RPTGridColumnList GetColumns()
         {
             // Each column gets a weight of .5, so the two together add up to 1.
             RPTGridColumn codigo = new RPTGridColumn(MioResources.Codigo, "Codigo", .5M);
             RPTGridColumn nome = new RPTGridColumn(MioResources.Nome, "Nome", .5M);
             RPTGridColumnList list =  new RPTGridColumnList();
             list.Add(codigo);
             list.Add(nome);
             return list;
         }
         private PlanoList  GetPlanos()
         {
             PlanoList list = new PlanoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
             // Each call to GetFilter queries the database again through SelectAll.
             list.SelectAll();
             return list;
         }
    }
}
