/*
 * Edits a pre-sale restriction on a menu that targets one of escalão, user group or user class.
 * The kind is held in the viewer's own Tipo property, which is bound to cmbTipo, while the three
 * reference combos bind to the item. Changing the kind shows only the matching combo and label.
 * For any of the three kinds, Save zeroes the two non-matching references before persisting, so
 * the stored restriction carries only the chosen reference.
 */
using QuabeLor.Business.Menus;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Escaloes;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    public partial class ivMenuRestricoes : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivMenuRestricoes()
        {
            InitializeComponent();
            this.Title = Strings.MioResources.RestricoesPreVenda;

            // All three pairs share the escalão row's vertical position, since only one pair is
            // shown at a time.
            lbGrupo.Top = lbEscalao.Top;
            lbClasse.Top = lbEscalao.Top;
            cmbGrupo.Top = cmbEscalao.Top;
            cmbClasse.Top = cmbEscalao.Top;

        }

        /// <summary>
        /// Restriction kind chosen in cmbTipo. It belongs to the viewer, not the item, so nothing
        /// shown here derives it from the item's stored references.
        /// </summary>
        public QuabeLor.Business.Menus.RestricoesPreVendaTipos Tipo { get; set; }

        
        /// <summary>
        /// Typed view of the base item; null if the base holds another type.
        /// </summary>
        public QuabeLor.Business.Menus.MenuRestricoes Item
        {
            get { return base.Item as QuabeLor.Business.Menus.MenuRestricoes; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // cmbTipo binds to this viewer rather than to Item, and Save reads the choice back
            // through Tipo.
            cmbTipo.Bind<RestricoesPreVendaTipos>(this, "Tipo");
            cmbEscalao.Bind<EscalaoList>(this.Item, "refEscalao");
            cmbGrupo.Bind<QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupoList>(this.Item, "refUtilizadorGrupo");
            cmbClasse.Bind<UtilizadorClasseList>(this.Item, "refClasseUtilizador");
        }

        public override QuabeLor.Result Save()
        {
            // Clears each unchosen reference with 0. For example, kind Grupo keeps
            // refUtilizadorGrupo and sets refEscalao and refClasseUtilizador to 0. A Tipo outside
            // the three cases leaves every reference untouched.
            switch (this.Tipo)
            {
                case RestricoesPreVendaTipos.Escalao:
                    this.Item.refUtilizadorGrupo = 0;
                    this.Item.refClasseUtilizador = 0;
                    break;
                case RestricoesPreVendaTipos.Grupo:
                    this.Item.refEscalao = 0;
                    this.Item.refClasseUtilizador = 0;
                    break;
                case RestricoesPreVendaTipos.Classe:
                    this.Item.refEscalao = 0;
                    this.Item.refUtilizadorGrupo = 0;
                    break;
            }

            return base.Save();
        }

        private void cmbTipo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedValue can be null or of another type. Only a boxed int is converted to the
            // enum; otherwise visibility stays as it is.
            if (cmbTipo.SelectedValue != null && cmbTipo.SelectedValue.GetType() == typeof(int))
            {
                RestricoesPreVendaTipos _Tipo = (RestricoesPreVendaTipos)((int)cmbTipo.SelectedValue);
                
                // Shows the combo and label for the chosen kind and hides the other two pairs. A
                // value outside the three cases changes nothing.
                switch (_Tipo)
                {
                    case RestricoesPreVendaTipos.Escalao:
                        cmbEscalao.Visible = true;
                        lbEscalao.Visible = true;

                        cmbGrupo.Visible = false;
                        lbGrupo.Visible = false;

                        cmbClasse.Visible = false;
                        lbClasse.Visible = false;

                        break;
                    case RestricoesPreVendaTipos.Grupo:

                        cmbEscalao.Visible = false;
                        lbEscalao.Visible = false;

                        cmbGrupo.Visible = true;
                        lbGrupo.Visible = true;

                        cmbClasse.Visible = false;
                        lbClasse.Visible = false;

                        break;

                    case RestricoesPreVendaTipos.Classe:
                        cmbEscalao.Visible = false;
                        lbEscalao.Visible = false;

                        cmbGrupo.Visible = false;
                        lbGrupo.Visible = false;

                        cmbClasse.Visible = true;
                        lbClasse.Visible = true;

                        break;
                }
            }
        }
    }
}
