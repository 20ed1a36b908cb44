/*
 * Edits one user's enrolment in an activity class through three cascading combo boxes: activity,
 * then level, then class, with the chosen class's schedule shown beside them. DataBind binds the
 * controls to the item and keeps _binded false while it does so, so the selection handlers ignore
 * the change events that binding raises and react only to the user afterwards. Save checks the
 * enrolment year, the choices, class capacity, pending requests and duplicates before the base
 * save. It then enrols the user when the class still has room.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.UtilizadorIncricaoActividades;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Business.ActividadeTurmas;
using QuabeLor.Business;
using QuabeLor.Business.ActividadeNivels;
using QuabeLor.Business.Actividades;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.SIGE3;
using QuabeLor.SIGE3.Gestor;
using tblUtilizadorInscricaoActividade = QuabeLor.Data.Sige3.tblUtilizadorInscricaoActividade ;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public partial class ivUtilizadorInscricaoActividade : ItemViewer
    {
        /// <summary>
        /// False while DataBind is filling the controls; each SelectedIndexChanged handler returns
        /// at once until it is true, so binding does not clear the class the item already has.
        /// </summary>
        private bool _binded = false;

        public new UtilizadorInscricaoActividade Item
        {
            get 
            {
                // Null when the base item is some other type.
                return base.Item as UtilizadorInscricaoActividade;
            }
            set
            {
                base.Item = value;
            }
        }

        public ivUtilizadorInscricaoActividade()
        {
            InitializeComponent();
            this.Action = SecurityNS.Securities.Utilizadores.Actividades.ActividadesInscricao;
            this.Title = MioResources.Inscricao;
            // The handlers form a chain: an activity change reloads the levels, a level change
            // reloads the classes, and a class change shows its schedule.
            cmbActividade.SelectedIndexChanged += new EventHandler(cmbActividade_SelectedIndexChanged);
            cNivel.SelectedIndexChanged += new EventHandler(cNivel_SelectedIndexChanged);
            cmbTurma.SelectedIndexChanged += new EventHandler(cmbTurma_SelectedIndexChanged);
            cLabel1.Text = MioResources.Atividade;
            cLabel2.Text = MioResources.Turma;
            cLabel3.Text = MioResources.DataInscricao;
            cLabel4.Text = MioResources.Inscrito;
            cLabel6.Text = MioResources.Periodicidade;

            lblUtilizador.Text = MioResources.Utilizador;
            lHorario.Text = MioResources.Horario;
            lNivel.Text = MioResources.Nivel;
            cNivel.DropDownStyle = ComboBoxStyle.DropDownList;
        }
       

        private void cmbActividade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_binded)
                return;
            // A new activity invalidates the chosen class, so the class selection is cleared
            // before the levels of that activity are loaded.
            cmbTurma.SelectedIndex =  -1;

            cNivel.DisplayMember =  "Nome";
            cNivel.ValueMember =  "ID";
            // The selected item is cast with as, so no selected activity gives a null argument;
            // replacing the data source can move the level selection, which through
            // cNivel_SelectedIndexChanged reloads the class list.
            cNivel.DataSource = ActividadeNivelList.SelecByActividade(cmbActividade.SelectedItem as Actividade);
            if (cmbTurma.SelectedItem != null)
                cNivel.SelectedItem = ((ActividadeTurma)cmbTurma.SelectedItem).Nivel;
        }

        private void cNivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_binded)
                return;
            
            // The class combo writes its value to the item's refActividadeTurma, and its list
            // holds only classes of the selected level, with null passed when no level is
            // selected.
            cmbTurma.SelectedIndex =  -1;
            cmbTurma.Bind<ActividadeTurmaList>( Item, "refActividadeTurma",  ActividadeTurmaList.SelecByNivel(cNivel.SelectedItem as ActividadeNivel)); 
        }  

        private void cmbTurma_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_binded)
                return;
            // With no class selected, the schedule label keeps its previous text.
            if (cmbTurma.SelectedItem != null)
                lInfoHorario.Text = ((ActividadeTurma)cmbTurma.SelectedItem).HorarioAsStr;
        }

        public override Result Save()
        {
            // Pushes pending control edits into the bound item before any of it is checked.
            ValidateChildren();
            // The year is recomputed on every save, and a null result means no year is open for
            // enrolment, so nothing is saved.
            Item.AnoLectivo = UtilizadorInscricaoActividade.GetAnoLectivoInscrever();
            if (Item.AnoLectivo == null)
            {
                MsgBox.ShowError(MioResources.ForaPeriodoInscricoes);
                return Result.NewOkCancel(null);
            }
            // Zero in refActividade means no activity was picked.
            if (Item.refActividade == 0)
            {
                MsgBox.ShowError(MioResources.ÉNecessarioEscolherAtividade); 
                return Result.NewOkCancel(null);
            }
            if (Item.ActividadeTurma == null)
            {
                MsgBox.ShowError(MioResources.É_necessário_escolher_uma_turma);
                return Result.NewOkCancel(null);
            }
            // Capacity is counted for the enrolment year; if the user accepts a full class,
            // Inscrito is set false so the record is stored as pending rather than enrolled.
            if (Item.ActividadeTurma.EstaCheia(Item.AnoLectivo))
            {
                if (!MsgBox.Continue(MioResources.TurmaCheia_RegistoPendente_Continuar_))
                {
                    return Result.NewOkCancel(null);
                }
                Item.Inscrito = false;
            }
            // Pending requests only ask for confirmation; if the user agrees, the save goes on.
            if (Item.ActividadeTurma.HavePendentes)
            {
                if (!MsgBox.Continue(MioResources.ExistemInscricoesPendentesAtividade_Continuar_))
                {
                    return Result.NewOkCancel(null);
                }
            }
            // Runs after AnoLectivo is set, because the duplicate search is made per year.
            if (IsInscrito(Item.Utilizador))
            {
                return Result.Error("O utilizador já está inscrito.");
            }

            Result res = base.Save();

            if (res.NotOk)
                return res;
            // Capacity is checked again after the save, and only while the class has room is
            // Inscrever called, its result replacing the save result; a full class leaves the
            // saved pending record as it is.
            if (!Item.ActividadeTurma.EstaCheia(Item.AnoLectivo))
                return Item.Inscrever(Item.DataIncricao, Item.ActividadeTurma);
            return res;
        }

        private bool IsInscrito(Utilizador utilizador)
        {
            // The duplicate check is skipped unless the application parameter enables it.
            if (!MioApplication.SIGE.Gestor.Params.ActividadeVerificaSeInscrito)
                return false;
            // A duplicate is an enrolment of the item's user in the same year and activity that is
            // enrolled and not cancelled, so pending or cancelled records do not block.
            return UtilizadorInscricaoActividadeList.GetByUserAno(Item.Utilizador, Item.AnoLectivo).Exists(p => p.refActividade == Item.refActividade && p.Inscrito && !p.Cancelada);
        }

        protected override void  DataBind()
        {
 	        _binded = false;
            base.DataBind();

            // Levels are cleared, so an item without a class starts with no level list.
            cNivel.DataSource = null;
            // Starts the class combo on a list built from the database; for a stored class it is
            // rebound below to the classes of its level.
            cmbTurma.Bind<ActividadeTurmaList>( Item, "refActividadeTurma",  new ActividadeTurmaList(
                 Sige3AppBase.Database  
    )); 
            cmbTurma.DropDownStyle = ComboBoxStyle.DropDownList;

            cmbActividade.Bind<ActividadeList>( Item, "refActividade"); 
            cmbActividade.DropDownStyle = ComboBoxStyle.DropDownList;
           
            if (Item.ActividadeTurma != null)
            {

                cNivel.DisplayMember = "Nome";
                cNivel.ValueMember = "ID";
                // For an existing class, the level combo is bound to that class's refNivel and
                // offered the levels of the item's activity.
                cNivel.Bind<ActividadeNivelList>(Item.ActividadeTurma, "refNivel", ActividadeNivelList.SelecByActividade(Item.Actividade));

            }
            if (Item.refActividadeTurma != 0)
            {
                // Uses the level just selected by the binding above, so the list holds the classes
                // that share the stored class's level.
                cmbTurma.Bind<ActividadeTurmaList>(Item, "refActividadeTurma", ActividadeTurmaList.SelecByNivel(cNivel.SelectedItem as ActividadeNivel));  
                cmbTurma.DropDownStyle = ComboBoxStyle.DropDownList;
            }
             
            dtDataInscricao.Bind(Item, "DataIncricao");
            lblEstado.Bind(Item, "EstadoStr");
            cmbPeriodicidade.Bind<QuabeLor.Business.Utilizadores.Avencas.Periodicidade.AvencaPeriodicidadeList>(Item,
                "Periodicidade");
            cmbPeriodicidade.DropDownStyle = ComboBoxStyle.DropDownList;

            // A date of 1 January 1800 marks an unset enrolment date and is replaced with the
            // application's current time.
            if (dtDataInscricao.Value.Date == new DateTime(1800, 1,1))
                dtDataInscricao.Value = Sige3AppBase.Now;

            // The user picker is shown only when the item has no user yet, and it then lists only
            // users whose group type is Aluno.
            lblUtilizador.Visible = Item.refUtilizador == 0;
            cmbUtilizador.Visible = Item.refUtilizador == 0;
            
            if (Item.refUtilizador == 0)
            {
                cmbUtilizador.Bind<UtilizadorList>(Item, "refUtilizador", UtilizadorList.SelectByGrupoTipo(Sige3AppBase.Database, Types.Enums2.UtilizadorGrupoTipos.Aluno));
                cmbUtilizador.DropDownStyle = ComboBoxStyle.DropDownList;
            }
               
            if (dtDataInscricao.Value.Date == new DateTime(1800, 1, 1))
                dtDataInscricao.Value = Sige3AppBase.Now;

            AnoLectivo a = AnoLectivo.GetActivo();

            // An enrolment stored for a year other than the active one shows that year's name and
            // locks activity, class, level and date, while Periodicidade stays editable.
            if (a != null)
                if (a.ID != Item.refAnoLectivo && Item.refAnoLectivo != 0)
                {
                    lblAnoLectivo.Text = Item.AnoLectivoNome;
                    cmbActividade.Enabled = false;
                    cmbTurma.Enabled = false;
                    cNivel.Enabled = false;
                    dtDataInscricao.Enabled = false;
                }
            _binded = true;
            // A new enrolment offers the levels and classes of the activity shown.
            if (Item.ActividadeTurma == null)
                cmbActividade_SelectedIndexChanged(cmbActividade, EventArgs.Empty);
        }

    }
}
