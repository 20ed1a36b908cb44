/*
 * Lists time rules in columns and opens ivAcessoRegraTime to edit a new or chosen row. Two static
 * entry points show either every rule or only the rules of one profile. In the profile case,
 * CreateItem links each new rule to the parent object's ID.
 */
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Acessos.Times.Horarios
{
    public partial class lvAcessoRegraTime : ListViewer
    {
        public lvAcessoRegraTime()
        {
            InitializeComponent();
            SetViewerType<ivAcessoRegraTime>();
        }

        #region Methods

        protected override void DataBind()
        {
            base.DataBind();

            // Each column key is a property name on AcessoRegraTime, read by string, so it must
            // match the entity exactly.
            AddColumn(@"InicioAsStr", MioResources.HoraInicial, 15);
            AddColumn(@"FimAsStr", MioResources.HoraFinal, 15);
            AddColumn("Dias", MioResources.Dias, 40);
            AddColumn("Ferias", MioResources.Ferias, 15);
            AddColumn("Feriados", MioResources.Feriados, 15);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvAcessoRegraTime, AcessoRegraTimeList>();
        }

        public static DialogResult ShowByProfile(AcessoRegraTimeProfile prof)
        {
            // A null profile gives an empty title. A profile named "Portaria" gives "Portaria - "
            // followed by the Horarios resource string.
            string title = prof == null ? "" : prof.Nome + " - " + MioResources.Horarios;
            // The lambda receives the profile and loads only that profile's rules.
            return ListViewer.Show<lvAcessoRegraTime, AcessoRegraTimeProfile>(p => AcessoRegraTimeList.GetByProfile(p), prof, prof, title);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            QuabeLor.Data.IDBEntityBase entity = base.CreateItem();
            // ShowAll has no parent, so a new rule keeps whatever refAcessoTimeProfile
            // base.CreateItem gave it.
            if (ParentObject != null)
                (entity as AcessoRegraTime).refAcessoTimeProfile = ParentObject.ID;
            return entity;
        }

        #endregion
    }
}
