/*
 * Lists shower controllers by name and gateway IP, opening ivChuveiroControlador for edits. Each
 * of the two filtered entry points calls RefreshControlador on the owner before handing back one
 * of its collections.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public partial class lvChuveiroControlador : ListViewer
    {
        
		public lvChuveiroControlador()
            : base()
        {
            InitializeComponent();
            SetViewerType<ivChuveiroControlador>();
            Title = MioResources.Controladores;
			
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("NomeC", MioResources.Controlador, 100);
			AddColumn("IPGate", MioResources.Gateway, 100);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvChuveiroControlador, ChuveiroControladorList>();
        }
        public static DialogResult ShowByGateWay(ChuveiroGateWay g)
        {
            // For a gateway, the rows come from chuveiroControladors, read after the refresh.
            return Show<lvChuveiroControlador, ChuveiroGateWay>(p => { 
                p.RefreshControlador();
            return p.chuveiroControladors; }, g);
        }
        public static DialogResult ShowByPrograma(ChuveiroPrograma g)
        {
            // For a programme, the same refresh method is called, but the rows come from the
            // programme's chuveiros collection.
            return Show<lvChuveiroControlador, ChuveiroPrograma>(p =>
            {
                p.RefreshControlador();
                return p.chuveiros;
            }, g);
        }
    }
}
