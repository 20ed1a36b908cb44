using System;
using System.Collections.Generic;
using System.Drawing;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores;
using System.Windows.Forms;
using System.ComponentModel;
using QuabeLor.Business.Actividades;
using QuabeLor.Business.UtilizadorIncricaoActividades;
using QuabeLor.Business.ActividadeTurmas;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Utilizadores.Avencas;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class lvUtilizadorInscricaoActividade : ListViewer
    {
        /// <summary>
        /// The view type is static, so every open list of this kind shares it. Each static Show
        /// method sets it before the control is built, and DataBind and CreateItem read it, so the
        /// last Show call decides the columns for all.
        /// </summary>
        private enum TipoVisual { Normal, Utilizadores }
        private static TipoVisual _tipovisual;
        private System.ComponentModel.IContainer components = null;

        public lvUtilizadorInscricaoActividade()
        {
            InitializeComponent();
            SetViewerType<ivUtilizadorInscricaoActividade>();
            Title = MioResources.Inscricoes;
            AddCommand<UtilizadorInscricaoActividade>(MioResources.CancelarInscricao, QuabeLor.Resources.Properties.Resources.Cancel, CancelarIncricao, p => p.CanCancelar());
            AddCommand<UtilizadorInscricaoActividade>(MioResources.RenovarInscricao, QuabeLor.Resources.Properties.Resources.icon_retry, RenovarIncricao, p => p.CanRenovar());
            // Utilizador is static and is read here, so it must be set before construction.
            // ShowByUser sets it, and the turma views clear it, so the user-bound history command
            // and the year filter are left out for them.
            if (Utilizador != null)
            {
                AddCommand<Utilizador>(MioResources.Historico, Properties.Resources.actividade, p => lvUtilizadorInscricaoActividadeHistorico.ShowByUser(Utilizador));
                // The year filter starts at the last active school year, and
                // FilterUtilizadorAnoLectivo receives it as parameters[0].
                Filter.AddParameter<AnoLectivoList>(MioResources.AnoLectivo, AnoLectivo.GetLastActivo());
                Filter.Method = FilterUtilizadorAnoLectivo;
            }
            else
                AddCommand<UtilizadorInscricaoActividade>(MioResources.Historico, Properties.Resources.actividade, p => lvUtilizadorInscricaoActividadeHistorico.ShowByUser(p.Utilizador), true);
            this.AddCommand<UtilizadorInscricaoActividade>(MioResources.Inscrever, QuabeLor.Resources.Properties.Resources.icon_retry, Inscrever);
        }

        private System.Collections.IEnumerable FilterUtilizadorAnoLectivo(object[] parameters)
        {
            // A parameter that is not an AnoLectivo reaches GetByUserAno as null.
            return UtilizadorInscricaoActividadeList.GetByUserAno(Utilizador, parameters[0] as AnoLectivo);
        }

        protected override void DataBind()
        {
            base.DataBind();
            if (_tipovisual == TipoVisual.Normal)
            {
                AddColumn("TurmaNome", MioResources.Turma, 30);
                AddColumn("ActividadeNome", MioResources.Atividade, 50);
                AddColumn("AnoLectivoNome", MioResources.AnoLectivo, 20);
            }
            else
            {
                AddColumn("UtilizadorProcesso", MioResources.Processo, 30);
                AddColumn("UtilizadorNome", MioResources.Nome, 50);
                AddColumn("EstadoStr", MioResources.Estado, 20);
            }
        }

        public override Data.IDBEntityBase CreateItem()
        {
            var n = base.CreateItem();
            // In the Normal view the parent given by ShowByUser is the user, and in the
            // Utilizadores view it is the turma, so the parent ID goes to the matching foreign
            // key.
            if (ParentObject != null)
            {
                if (_tipovisual == TipoVisual.Normal)
                    (n as UtilizadorInscricaoActividade).refUtilizador = ParentObject.ID;
                else
                    (n as UtilizadorInscricaoActividade).refActividadeTurma = ParentObject.ID;
            }
            return n;
        }

        /// <summary>
        ///     Mostrar uma lista de todas as inscrições efectuadas
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowAll()
        {
            _tipovisual = TipoVisual.Normal;
            return ShowAll<lvUtilizadorInscricaoActividade, UtilizadorInscricaoActividadeList>();
        }

        public static Utilizador Utilizador { get; private set; }

        /// <summary>
        ///     Mostrar uma lista referente ao utilizador e ao ano lectivo actual
        /// </summary>
        /// <param name="utilizador"></param>
        /// <returns></returns>
        public static DialogResult ShowByUser(Utilizador utilizador)
        {
            // Set before Show because the constructor reads it to add the history command and the
            // school-year filter.
            Utilizador = utilizador;
            _tipovisual = TipoVisual.Normal;
            return Show<lvUtilizadorInscricaoActividade, Utilizador>(UtilizadorInscricaoActividadeList.GetByUserAno, utilizador, utilizador);
        }

        public static DialogResult ShowInscritosByActividadeTurma(ActividadeTurma turma)
        {
            // Cleared so the constructor adds the per-row history command instead of the one bound
            // to a fixed user.
            Utilizador = null;
            _tipovisual = TipoVisual.Utilizadores;
            return Show<lvUtilizadorInscricaoActividade, ActividadeTurma>(p => p.GetInscritos(), turma, turma);
        }

        public static DialogResult ShowPendentesByActividadeTurma(ActividadeTurma turma)
        {
            Utilizador = null;
            _tipovisual = TipoVisual.Utilizadores;
            return Show<lvUtilizadorInscricaoActividade, ActividadeTurma>(p => p.ListaDeEspera, turma, turma);
        }
        #region Métodos de commandos
        /// <summary>
        ///     Cancelar a inscrição de um utilizador a uma actividade turma.
        /// </summary>
        /// <param name="inscricaoACancelar"></param>
        /// <returns></returns>
        public bool CancelarIncricao(UtilizadorInscricaoActividade inscricaoACancelar)
        {
            // Verificar se a actividade já se encontrava cancelada.
            if (inscricaoACancelar.Cancelada)
            {
                return MsgBox.ShowError(MioResources.InscricaoCancelada);
            }
            // Pedir a data do cancelamento.
            DateTime? dataCancelamento = QuabeLor.Forms.NewForms.CommonForms.AskDateTime.ShowDate(MioResources.QualDataCancelamento_);
            // Closing the date dialog leaves the enrolment unchanged.
            if (!dataCancelamento.HasValue)
                return true;

            // Guardar a actividade turma dado que se a inscrição era passível num curso se deixa de ser
            // à actividade eventualmente pode existir uma inscrição pendente que poderá ficar passível de inscrição
            var at = inscricaoACancelar.Actividade;

            // Finalmente cancelar a inscrição
            inscricaoACancelar.Inscrito = false;
            inscricaoACancelar.Cancelada = true;
            inscricaoACancelar.DataCancelamento = dataCancelamento.Value;

            // If saving fails, the subscription end date is left alone and no waiting-list place
            // is offered.
            if (!inscricaoACancelar.Update())
            {
                MsgBox.ShowError(MioResources.ErroCancelarInscricao, inscricaoACancelar);
                return true;
            }

            // Only reached after the cancellation is saved, so the user's subscription for the
            // turma's product ends on the cancellation date.
            UtilizadorAvenca.ActualizarDataFim(inscricaoACancelar.DataCancelamento,
                                                                 inscricaoACancelar.refUtilizador,
                                                                 inscricaoACancelar.ActividadeTurma.Produto);

            // Actualizar as inscrições da actividade
            at.RefreshInscricoes();
            // Verificar se existem inscrições pendentes na lista de espera? E se a turma não está cheia?
            if (!at.HavePendentes || at.EstaCheia)
                return true;

            // É de se perguntar se o utilizador deseja fazer uma inscrição?
            if (MsgBox.Continue(MioResources.ExistemInscricoesPendentesAtividade_InscreverNovoUtilizador_))
            {
                // Null means no pending enrolment was picked, so nothing more happens.
                UtilizadorInscricaoActividade u = lvInscricaoPendente.ShowByActividade(at);
                if (u == null)
                    return true;
                u.AnoLectivo = UtilizadorInscricaoActividade.GetAnoLectivoInscrever();
                // The chosen pending enrolment starts in the same turma on the cancellation date,
                // so the freed place is filled from the day it was released. For example, a
                // cancellation on 15 March makes the new enrolment effective on 15 March.
                var resInscrever = u.Inscrever(dataCancelamento.Value, inscricaoACancelar.ActividadeTurma);
                if (resInscrever.NotOk)
                    MsgBox.ShowError(MioResources.ErroCancelarAtividade_, resInscrever);
            }
            return true;
        }
        /// <summary>
        ///     renovar a inscrição de um utilizador a uma actividade turma.
        /// </summary>
        /// <param name="inscricaoACancelar"></param>
        /// <returns></returns>
        public bool RenovarIncricao(UtilizadorInscricaoActividade inscricaoACancelar)
        {
            // obter o ano lectiuvo da já existente
            AnoLectivo anoLectivo = inscricaoACancelar.AnoLectivoaRenovar();
            // pedir ao utilizador as actividades / inscrições para renovar
            var at = frmEscolheAnoRenovacao.Run(ref anoLectivo, inscricaoACancelar.Actividade, inscricaoACancelar.ActividadeTurma.Nivel);
            // o utilizador pode ter cancelado a mudança das inscrições
            if (anoLectivo == null || at == null)
            {
                // Unlike the other commands, a cancelled choice returns false here.
                return false;
            }
            // Renews into the school year and the choice returned by the dialog, and anoLectivo
            // may have been replaced through the ref argument.
            var res = inscricaoACancelar.Renovar(anoLectivo, at);
            if (res.NotOk)
            {
                MsgBox.ShowError(MioResources.ErroRenovarInscricao_, res);
            }
            else
                MsgBox.ShowError(MioResources.RenovacaoEfetuadaSucesso);
            return true;
        }
        /// <summary>
        ///     Efectuar uma nova inscrição a uma actividade turma.
        /// </summary>
        /// <param name="inscricaoACancelar"></param>
        /// <returns></returns>
        public bool Inscrever(UtilizadorInscricaoActividade inscricaoACancelar)
        {
            // Verificar se a turma já se encontra cheia.
            if (inscricaoACancelar.ActividadeTurma.EstaCheia(inscricaoACancelar.AnoLectivo))
            {
                // The checks run in this order: a full turma for the enrolment's school year, then
                // an existing enrolment, then no user chosen (refUtilizador 0). Only the first
                // failing check is reported.
                return MsgBox.ShowError(MioResources.TurmaCheia);
            }
            else if (inscricaoACancelar.Inscrito)
            {
                return MsgBox.ShowError(MioResources.UtilizadorJaSeEncontraInscrito);
            }
            else if (inscricaoACancelar.refUtilizador == 0)
            {
                return MsgBox.ShowError(MioResources.TemSelecionarUtilizador);
            }

            // Pedir a data neste momento se for de continuação de um curso facilita
            DateTime? data = QuabeLor.Forms.NewForms.CommonForms.AskDateTime.ShowDate(MioResources.QualDataEfetivaInscricao_);
            // Closing the date dialog leaves the enrolment unchanged.
            if (data.HasValue)
            {
                // Re-enrols against the last active school year, not the enrolment's own
                // AnoLectivo used in the full-turma check above.
                var ri = inscricaoACancelar.ReInscrever(AnoLectivo.GetLastActivo(), data.Value, inscricaoACancelar.ActividadeTurma);
                if (ri.NotOk)
                    return MsgBox.ShowError(ri.Message);
            }
            else
                return true;

            // Set only after ReInscrever succeeded, because a failure returns before these flags
            // change.
            inscricaoACancelar.Inscrito = true;
            inscricaoACancelar.Cancelada = false;

            if (!inscricaoACancelar.Update())
            {
                MsgBox.ShowError(MioResources.ErroCancelarInscricao, inscricaoACancelar);
                return true;
            }
            return true;
        }
        #endregion
        #region Código Gerado pelo VS
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvUtilizadorInscricaoActividade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvUtilizadorInscricaoActividade";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }


    public class lvUtilizadorInscricaoActividadeHistorico : ListViewer
    {
        private enum TipoVisual { Normal, Utilizadores }
        /// <summary>
        /// ShowByUser sets this to Normal before the control is created, so DataBind shows the
        /// turma, activity, year and state columns.
        /// </summary>
        private static TipoVisual _tipovisual;
        private System.ComponentModel.IContainer components = null;

        public lvUtilizadorInscricaoActividadeHistorico()
        {
            InitializeComponent();
            SetViewerType<ivUtilizadorInscricaoActividade>();
            Title = MioResources.Inscricoes;
        }

        protected override void DataBind()
        {
            base.DataBind();
            if (_tipovisual == TipoVisual.Normal)
            {
                AddColumn("TurmaNome", MioResources.Turma, 30);
                AddColumn("ActividadeNome", MioResources.Atividade, 30);
                AddColumn("AnoLectivoNome", MioResources.AnoLectivo, 20);
                AddColumn("EstadoStr", MioResources.Estado, 20);
            }
            else
            {
                AddColumn("UtilizadorProcesso", MioResources.Processo, 30);
                AddColumn("UtilizadorNome", MioResources.Nome, 50);
                AddColumn("EstadoStr", MioResources.Estado, 20);
            }
        }

        public override Data.IDBEntityBase CreateItem()
        {
            var n = base.CreateItem();
            if (ParentObject != null)
                (n as UtilizadorInscricaoActividade).refUtilizador = ParentObject.ID;
            return n;
        }

        /// <summary>
        ///     Mostrar uma lista referente ao utilizador e ao ano lectivo actual
        /// </summary>
        /// <param name="utilizador"></param>
        /// <returns></returns>
        public static bool ShowByUser(Utilizador utilizador)
        {
            _tipovisual = TipoVisual.Normal;
            // Loads every enrolment of the user with no school-year filter, so earlier years
            // appear with their state.
            var lista = UtilizadorInscricaoActividadeList.GetByUser(utilizador);
            var f = Viewer.CreateControl(typeof(lvUtilizadorInscricaoActividadeHistorico), lista) as ListViewer;
            // The list method returns the list already loaded, so a refresh shows the same data
            // without querying again.
            f.SetListMethod(() => { return lista; });
            // The history is read-only, with delete, edit and new hidden.
            f.HideApagar = true;
            f.HideEdit = true;
            f.HideNew = true;
            Dialog.ShowControl(f);
            return true;
        }
        #region Código Gerado pelo VS
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
        #endregion
    }
}
