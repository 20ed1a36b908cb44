/*
 * Edits one RelogioMotivo inside an ItemViewer. The constructor builds the controls and sets the
 * icon and title. DataBind then ties the name box, the two check boxes and the type combo to
 * properties of the item. The combo lists FaltaTipos values by their EnumT text while the value it
 * binds is the integer TipoAsInt.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.TempoIO;
using QuabeLor.Data.Sige3;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public partial class ivRelogioMotivo : ItemViewer
    {
        // ========================================
        // -- Construtores
        // ========================================
        public ivRelogioMotivo()
        {
            InitializeComponent();

            this.Icon = QuabeLor.Resources.Properties.Resources.Horario;
            this.Title = MioResources.Relogio + " " + MioResources.Motivo;
        }

        // ========================================
        // -- Properties
        // ========================================
        public RelogioMotivo Item
        {
            // Because of the "as" cast, an item of any other type reads back as null rather than
            // throwing.
            get { return base.Item as RelogioMotivo; }
            set { base.Item = value; }
        }

        // ========================================
        // -- Métodos
        // ========================================
        protected override void DataBind()
        {
            base.DataBind();

            this.tNome.Bind(this.Item, "Nome");
            this.ckJustificada.Bind(this.Item, "Justificada");
            this.cPaga.Bind(this.Item, "ContaTempoHorario");
            // Each list entry p is cast to FaltaTipos only to produce its display text, so the
            // item keeps the enum as its number in TipoAsInt.
            this.cTipo.Bind<FaltaTipos>(this.Item, "TipoAsInt", p => QuabeLor.EnumT.ToString((FaltaTipos)p));
        }
        // ========================================

        private void ckJustificada_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cmbLocal_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
