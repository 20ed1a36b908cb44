/*
 * Lists UtilizadorGrupoAcessos rows, each naming an access point, and opens
 * ivUtilizadorGrupoAcessos to edit one. ShowByrefHorarioUtilizadoresGrupo loads every row that
 * shares the refHorarioUtilizadoresGrupo of a given row and uses that row as the parent, so rows
 * created from the list join the same group. ShowAll lists the whole table.
 */
using System.Windows.Forms;

using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.TempoIO;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public partial class lvUtilizadorGrupoAcessos : ListViewer
    {
        // ========================================
        // -- Construtores
        // ========================================
        public lvUtilizadorGrupoAcessos()
        {
            InitializeComponent();

            SetViewerType<ivUtilizadorGrupoAcessos>();
        }

        // ========================================
        // -- Métodos
        // ========================================
        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("AcessoPontoNome", MioResources.PontoAcesso, 50);
        }

        public static DialogResult ShowAll(UtilizadorGrupoAcessos uga)
        {
            // The generic ShowAll is called without a parent, so rows created from this list keep
            // the refHorarioUtilizadoresGrupo that base.CreateItem gives them.
            return ShowAll<lvUtilizadorGrupoAcessos, UtilizadorGrupoAcessosList>();
        }
        public static DialogResult ShowByrefHorarioUtilizadoresGrupo(UtilizadorGrupoAcessos uga)
        {
            // Example: opened from a row whose refHorarioUtilizadoresGrupo is 7, the list holds
            // every row with 7, and CreateItem copies 7 into each new row.
            return ListViewer.Show<lvUtilizadorGrupoAcessos, UtilizadorGrupoAcessos>(p => UtilizadorGrupoAcessosList.GetAllByrefHorarioUtilizadoresGrupo(p.refHorarioUtilizadoresGrupo), uga, uga, MioResources.GrupoAcesso);
        }

        public override Data.IDBEntityBase CreateItem()
        {
            var e = base.CreateItem();
            // The parent's group reference (or, for other parents, the parent's ID) goes into
            // refHorarioUtilizadoresGrupo of the new row; with no parent, the value from base.CreateItem stays.
            if (ParentObject is UtilizadorGrupoAcessos)
                (e as UtilizadorGrupoAcessos).refHorarioUtilizadoresGrupo = (ParentObject as UtilizadorGrupoAcessos).refHorarioUtilizadoresGrupo;
            else if (ParentObject != null)
                (e as UtilizadorGrupoAcessos).refHorarioUtilizadoresGrupo = ParentObject.ID;
            return e;
        }
    }
}
