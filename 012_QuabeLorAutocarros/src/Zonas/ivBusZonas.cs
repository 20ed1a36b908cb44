/*
 * Edits one zone, binding its designation, order, school-network flag and municipality, where the
 * municipality is chosen from every Concelho sorted by description. Save adds a link to the parent
 * group only after the zone itself has been saved.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;

namespace QuabeLor.Autocarros.Zonas
{
  public partial class ivBusZonas : ItemViewer
  {
    public ivBusZonas()
    {
      InitializeComponent();

      base.Action = Securities.Sistema.Autocarros.BusZonas;
      base.Title = MioResources.Zona;
      this.cLabel1.Text = MioResources.Designacao;
      cLabel2.Text = MioResources.Ordem;
      cLabel3.Text = MioResources.Camara;
      chkPertRedeEsc.Text = MioResources.PertenceRedeEscolar;
    }

    public BusZona Item
    {
      get { return base.Item as BusZona; }
      set { base.Item = value; }
    }

    protected override void DataBind()
    {
      base.DataBind();
      txtNome.Bind(Item, "Designacao");
      nudOrdem.Bind(Item, "Ordem");
      chkPertRedeEsc.Bind(Item, "RedeEscolar");
      cmbCamara.Bind<ConcelhoList>(Item, "refCamara", GetConcelhoList());
      // With the list-only style, the municipality can be picked from the list but not typed.
      this.cmbCamara.DropDownStyle = ComboBoxStyle.DropDownList;

    }
    public override Result Save()
    {
      Result r = base.Save();
      // A failed base save returns at once, so no link row is written for a zone that was not
      // saved.
      if (r.NotOk)
        return r;
      // Only a new zone, added from a group's zone list, is linked to that group; a zone edited
      // there is linked to it already.
      if (IsNew && base.ParentObject is BusZonaGrupo && base.ParentObject != null)
      {
        BusZonaGrupoZona zg = new BusZonaGrupoZona(Sige3.Business.Sige3AppBase.Database);
        zg.refZona = this.Item.ID;
        // A group that is still new in its own editor has ID 0; inserting it first gives
        // refZonaGrupo a real key instead of 0.
        if (base.ParentObject.ID == 0)
          base.ParentObject.Insert();
        zg.refZonaGrupo = base.ParentObject.ID;
        zg.UpdateOrInsert();
      }
      return r;
    }
    private ConcelhoList GetConcelhoList()
    {
      ConcelhoList l = ConcelhoList.SelectAll(Sige3.Business.Sige3AppBase.Database);
      // Sorts by Descricao, using culture-aware string comparison, before the list fills the
      // combo.
      l.Sort(delegate(Concelho a, Concelho b) { return a.Descricao.CompareTo(b.Descricao); });
      return l;
    }
  }
}
