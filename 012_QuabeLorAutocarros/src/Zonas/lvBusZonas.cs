/*
 * Lists zones by designation, school-network flag and municipality name, opening ivBusZonas to
 * edit one. It serves both ShowAll, over every zone, and the embedded list inside ivBusZonaGrupos.
 * An extra command on a selected zone opens the group view for that zone.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;
using SecurityNS;

namespace QuabeLor.Autocarros.Zonas
{
  public partial class lvBusZonas : ListViewer
  {
    public lvBusZonas() : base()
    {
      InitializeComponent();
      base.SetViewerType<ivBusZonas>();
      base.Title = MioResources.Zonas;

      this.AddCommand<BusZona>(MioResources.Grupos_Zonas, QuabeLor.Resources.Properties.Resources.BusParagem, vergrupozonas, "", "");

    }
    /// <summary>
    /// Returns true in every case.
    /// </summary>
    bool vergrupozonas(BusZona t1)
    {
      GrupoZonas.ivBusZonaGrZona.ShowGruposZona(t1);
      return true;
    }
    protected override void DataBind()
    {
      base.DataBind();
      this.AddColumn("Designacao", MioResources.Designacao, 38);
      this.AddColumn("RedeEscolar", MioResources.RedeEscolar, 15);
      this.AddColumn("CamaraNome", MioResources.Nome_da_camara, 38);
    }
    public static System.Windows.Forms.DialogResult ShowAll()
    {
      return ShowAll<lvBusZonas, BusZonaList>();
    }
  }
}
