/*
 * Lists Horario records for a turma, a user, a disciplina or all of them, and edits them through
 * ivHorarioNovo. Each static Show method sets the shared readOnly flag and then hands ListViewer a
 * list or list factory plus a parent object; the constructor reads readOnly to lock the viewer.
 * The parent also decides which reference CreateItem fills on new items and which owner the graph
 * and copy commands receive.
 */
using System;
using System.Collections.Generic;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Turmas;

namespace QuabeLor.SIGE3.Gestor.Horarios
{
    public partial class lvHorarios : QuabeLor.Forms.NewForms.ListViewer
    {
        #region Propriedades
        /// <summary>
        /// Static, so every lvHorarios shares it: a Show method must set it before the viewer is
        /// created, and the last value set is what the next instance sees.
        /// </summary>
        private static Boolean readOnly;     
        #endregion

        #region Construtor

        public lvHorarios()
            : base()
        {
            InitializeComponent();           
            btnSelect.Text = QuabeLor.Strings.MioResources.Seleccionar;
            btnFechar.Text = QuabeLor.Strings.MioResources.Fechar;
            btnAlterar.Text = QuabeLor.Strings.MioResources.Alterar;
            btnAcrescentar.Text = QuabeLor.Strings.MioResources.Novo;
            btnApagar.Text = QuabeLor.Strings.MioResources.Apagar;

            SetViewerType<QuabeLor.SIGE3.Gestor.Horarios.ivHorarioNovo>();

            this.Title = QuabeLor.Strings.MioResources.Horario;

            // Read-only comes from ShowByDisciplina or from ShowByTurma(t, true), which ShowByUser
            // also uses for users on a turma horário.
            if (readOnly)
            {
                HideAll();
                CanDelete = false;
                CanEdit = false;
                CanNew = false;
                HideFechar = false;                
            }

            // Both commands are gated by the Horarios action name and are added in either mode,
            // read-only included.
            this.AddCommand<QuabeLor.Business.Utilizadores.Horarios.HorarioList>(QuabeLor.Strings.MioResources.Gráfico, QuabeLor.Resources.Properties.Resources.Horario, ShowGraph,false, SecurityNS.Securities.NotasFaltasHorarios.Horarios.ActionName);
            this.AddCommand<QuabeLor.Business.Utilizadores.Horarios.HorarioList>(QuabeLor.Strings.MioResources.CopiarHorarioTurma, QuabeLor.Resources.Properties.Resources.adicionar_pontos, CopiarHorario, false, SecurityNS.Securities.NotasFaltasHorarios.Horarios.ActionName);

        }

        #endregion

        #region Layout

        protected override void DataBind()
        {
            base.DataBind();

            // Widths 40, 20, 20 and 20 add up to 100.
            this.AddColumn("DisciplinaNome", QuabeLor.Strings.MioResources.Disciplina, 40);
            this.AddColumn("DiaDaSemana", QuabeLor.Strings.MioResources.Dia, 20);
            
            this.AddColumn("HoraInicioHM", QuabeLor.Strings.MioResources.HoraInicio, 20);
            this.AddColumn("HoraFimHM", QuabeLor.Strings.MioResources.HoraFim, 20);
                  
        }
        #endregion

        #region Show

        public static DialogResult ShowAll()
        {
            QuabeLor.Business.Utilizadores.Horarios.HorarioList lista = new QuabeLor.Business.Utilizadores.Horarios.HorarioList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            lista.SelectDistinctTurmasUtilizadores();
            readOnly = false;
            
            // Shown with no parent and an empty title, so new items get neither refUtilizador nor
            // refTurma.
            return ListViewer.Show<lvHorarios>(() => lista, null, "");

        }


        public static DialogResult ShowByUser(QuabeLor.Business.Utilizadores.Utilizador user)
        {
            // A user who uses the turma horário and has at least one turma sees user.Turma's
            // horário read-only instead of their own.
            if (user != null && user.UtilizadorAnoLectivo.UsaHorarioTurma && user.Turmas.Count > 0)
            {
                return ShowByTurma(user.Turma, true);
            }
            else
            {
                // readOnly is reset before the null check; a null user returns Cancel without
                // opening anything.
                readOnly = false;
                if (user == null)
                    return DialogResult.Cancel;
                user.RefreshHorarios();
                // GetByUser builds the list after the refresh, with the user as both list argument
                // and parent.
                return ListViewer.Show<lvHorarios, QuabeLor.Business.Utilizadores.Utilizador>(p => QuabeLor.Business.Utilizadores.Horarios.HorarioList.GetByUser(p), user, user, QuabeLor.Strings.MioResources.HorarioDoUtilizador);
            }
        }

        public static DialogResult ShowByTurma(QuabeLor.Business.Turmas.Turma t, Boolean isReadOnly)
        {
            readOnly = isReadOnly;
            return ListViewer.Show<lvHorarios, QuabeLor.Business.Turmas.Turma>(p => QuabeLor.Business.Utilizadores.Horarios.HorarioList.GetByTurma(p), t, t, QuabeLor.Strings.MioResources.HorarioDaTurma);
        }

        public static DialogResult ShowByDisciplina(QuabeLor.Business.Disciplinas.Disciplina d)
        {
            QuabeLor.Business.Utilizadores.Horarios.HorarioList lista = new QuabeLor.Business.Utilizadores.Horarios.HorarioList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            lista.SelectByrefDisciplina(d.ID);
            // Read-only and without a parent, listing every horário whose disciplina is d.ID.
            readOnly = true;
            return ListViewer.Show<lvHorarios>(lista);
        }

        public static DialogResult ShowByTurma(QuabeLor.Business.Turmas.Turma t)
        {            
            readOnly = false;
            return ListViewer.Show<lvHorarios, QuabeLor.Business.Turmas.Turma>(p => QuabeLor.Business.Utilizadores.Horarios.HorarioList.GetByTurma(p), t, t, QuabeLor.Strings.MioResources.HorarioDaTurma);
        }
        #endregion

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase retorno = base.CreateItem();
            
            // Ties a new Horario to the parent: e.g. opened from ShowByUser, refUtilizador becomes
            // the user's ID; with any other parent or none, neither is set.
            if (ParentObject != null)
                if (ParentObject is QuabeLor.Business.Utilizadores.Utilizador)
                    (retorno as Horario).refUtilizador = ParentObject.ID;
                else if (ParentObject is QuabeLor.Business.Turmas.Turma)
                    (retorno as Horario).refTurma = ParentObject.ID;            

            return retorno;
        }

        public bool ShowGraph(QuabeLor.Business.Utilizadores.Horarios.HorarioList hl)
        {
            // Uses the list factory when one was given, else the grid's current list.
            HorarioList l = (this.ListMethod == null ? Grid.List : ListMethod()) as HorarioList;

            // A user parent replaces the list with that user's Horario; any other parent is cast
            // to Turma, which gives null when there is no parent.
            if (ParentObject is QuabeLor.Business.Utilizadores.Utilizador)
            {                
                l = ((QuabeLor.Business.Utilizadores.Utilizador)ParentObject).Horario;
                frmHorarioGrafico.Run(l, (QuabeLor.Business.Utilizadores.Utilizador)ParentObject, null);
            }
            else
                frmHorarioGrafico.Run(l, null, (QuabeLor.Business.Turmas.Turma)ParentObject);

            return true;
        }

        public bool CopiarHorario(QuabeLor.Business.Utilizadores.Horarios.HorarioList hl)
        {
            HorarioList l = (this.ListMethod == null ? Grid.List : ListMethod()) as HorarioList;

            // Returns whatever the copy dialog returns, whereas ShowGraph always returns true.
            return frmCopiarHorarioTurma.Run(l, this.ParentObject);
        }
    }
}
