/*
 * Lists RelogioHorario time slots by weekday, start hour and end hour, with ivRelogioHorario as
 * the editor. The same list serves two owners. ShowByUser and ShowByGrupo load the slots of a user
 * or of a user group, ordered by day and then starting hour, and pass that owner as the parent.
 * CreateItem then reads the parent's exact type to decide which reference on a new slot receives
 * the parent's ID.
 */
using QuabeLor.Business.TempoIO;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;
using QuabeLor.Strings;
using QuabeLor.Resources;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public partial class lvRelogioHorario : ListViewer
    {
        // ========================================
        // -- Construtores
        // ========================================
        public lvRelogioHorario()
        {
            InitializeComponent();

            SetViewerType<ivRelogioHorario>();

            Title = MioResources.Relogio + " " + MioResources.Horario + " / " + MioResources.Movimentos;
        }


        // ========================================
        // -- Métodos
        // ========================================
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("DiaSemanaAsStr", MioResources.DiaSemana, 50);
            AddColumn("HoraIniAsStr", MioResources.HoraInicio, 25);
            AddColumn("HoraFimAsStr", MioResources.HoraFim, 25);
        }
        // ========================================
        public static System.Windows.Forms.DialogResult ShowByUser(Utilizador user)
        {
            // A null user or group returns Cancel without opening the list.
            if (user == null)
                return System.Windows.Forms.DialogResult.Cancel;
            return ListViewer.Show<lvRelogioHorario, Utilizador>(p => RelogioHorarioList.GetByUtilizadorOrderByDayHourIni(p), user, user, MioResources.Horario);
        }
        public static System.Windows.Forms.DialogResult ShowByGrupo(UtilizadorGrupo g)
        {
            if (g == null)
                return System.Windows.Forms.DialogResult.Cancel;
            return ListViewer.Show<lvRelogioHorario, UtilizadorGrupo>(p => RelogioHorarioList.GetByUtilizadorGrupoOrderByDayHourIni(p), g, g, MioResources.Horario);
        }

        public override Data.IDBEntityBase CreateItem()
        {
            var e = base.CreateItem();
            // The checks compare GetType() exactly, so a subclass of one of these types matches
            // none of them. For example, a UtilizadorGrupo parent sets only refUtilizadorGrupo and
            // leaves refUtilizador as base.CreateItem set it. A RelogioPerfilHorario parent, which
            // neither Show method here passes, sets refRelogioPerfilHorario.
            if (ParentObject != null && ParentObject.GetType() == typeof(Utilizador))
                (e as RelogioHorario).refUtilizador = ParentObject.ID;
            if (ParentObject != null && ParentObject.GetType() == typeof(UtilizadorGrupo))
                (e as RelogioHorario).refUtilizadorGrupo = ParentObject.ID;
            if (ParentObject != null && ParentObject.GetType() == typeof(RelogioPerfilHorario))
                (e as RelogioHorario).refRelogioPerfilHorario = ParentObject.ID;
            return e;
        }


    }
}
