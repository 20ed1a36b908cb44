/*
 * Lists zone groups by name and both prices as text, opening ivBusZonaGrupos to edit an entry;
 * ShowAll displays every group in a BusZonaGrupoList.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.Autocarros.Zonas
{
  public partial class lvBusZonaGrupos : ListViewer
  {
    public lvBusZonaGrupos() : base()
    {
      InitializeComponent();
      base.SetViewerType<ivBusZonaGrupos>();
      base.Title = MioResources.Grupos_Zonas;
    }
    protected override void DataBind()
    {
      base.DataBind();
      // The column widths 50, 25 and 25 add up to 100.
      this.AddColumn("Nome", MioResources.Nome, 50);
      this.AddColumn("PrecoEscolaAsStr", MioResources.Preco_escola, 25);
      this.AddColumn("PrecoComparticipadoAsStr", MioResources.PrecoComparticipado, 25);
    }
    public static System.Windows.Forms.DialogResult ShowAll()
    {
      return ShowAll<lvBusZonaGrupos, BusZonaGrupoList>();
    }
  }
}
