/*
 * Edits one zone group: the name and two prices are bound to the form's fields, and an embedded
 * zone list shows the group's zones. DataBind points that list at the group's RefreshZonas and
 * makes the group its parent object, so a zone created from the list is saved as a member of this
 * group by ivBusZonas.Save.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.Autocarros.Zonas
{
        public partial class ivBusZonaGrupos : ItemViewer
        {
                /// <summary>
                /// Controlo de grupo de zonas
                /// </summary>
                public ivBusZonaGrupos()
                {
                        InitializeComponent();
                        // The zone list takes up the designer's empty panel and resizes with it
                        // through DockStyle.Fill.
                        l = new lvBusZonas();
                        panel.Controls.Add(l);
                        l.Dock = DockStyle.Fill;
                        base.Action = Securities.Sistema.Autocarros.BusGruposZonas;
                        base.Title = MioResources.Grupo_zonas;

                        cLabel1.Text = MioResources.Nome;
                        cLabel2.Text = MioResources.PrecoComparticipado;
                        cLabel3.Text = MioResources.PrecoBase;

                }

                lvBusZonas l;

                /// <summary>
                /// Item actual que vai ser editado pelo controlo
                /// </summary>
                public BusZonaGrupo Item
                {
                        get
                        {
                                return base.Item as BusZonaGrupo;
                        }
                        set
                        {
                                base.Item = value;
                        }
                }

                protected override void DataBind()
                {
                        base.DataBind();

                        if (Item != null)
                        {
                                // The list method is set before Refresh so that the refresh loads
                                // this group's zones; with no item, the list is left unset.
                                this.l.SetListMethod(Item.RefreshZonas);
                                this.l.Refresh();
                                this.l.ParentObject = Item;
                        }

                        txtNome.Bind(Item, "Nome");
                        // The field labelled as the base price is bound to the PrecoEscola
                        // property.
                        nudPrecoBase.Bind(Item, "PrecoEscola");
                        nudPrecoComparticipado.Bind(Item, "PrecoComparticipado");
                }
        }
}
