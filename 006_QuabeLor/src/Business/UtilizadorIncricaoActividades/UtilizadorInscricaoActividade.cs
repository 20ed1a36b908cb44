using System;
using QuabeLor.Business.Actividades;
using QuabeLor.Business.ActividadeTurmas;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Business.UtilizadorIncricaoActividades
{
    /// <summary>
    /// Inscrição de um utilizador numa turma de actividade, num ano lectivo. Inscrito: tem lugar na turma (e a avença
    /// do produto da turma); nem inscrita nem cancelada: está na lista de espera.
    /// </summary>
    [Serializable]
    public class UtilizadorInscricaoActividade : tblUtilizadorInscricaoActividade
    {
        Utilizador _utilizador;

        public UtilizadorInscricaoActividade() : base(Sige3AppBase.Database)
        {
            DataIncricao = new DateTime(1800, 1, 1);
        }

        public UtilizadorInscricaoActividade(Sige3Database database) : base(database)
        {
            DataIncricao = new DateTime(1800, 1, 1);
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorInscricaoActividadeList(Database);
        }

        #region Referências
        public Utilizador Utilizador
        {
            get
            {
                if (_utilizador == null || _utilizador.ID != refUtilizador)
                    _utilizador = refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador);
                return _utilizador;
            }
        }

        public string UtilizadorNome
        {
            get { return Utilizador == null ? "" : Utilizador.Nome; }
        }

        public long UtilizadorProcesso
        {
            get { return Utilizador == null ? 0 : Utilizador.Processo; }
        }

        public Actividade Actividade
        {
            get
            {
                Actividade a = new Actividade(Database);
                return refActividade != 0 && a.Select(refActividade) ? a : null;
            }
        }

        public string ActividadeNome
        {
            get { return Actividade == null ? "" : Actividade.Nome; }
        }

        public ActividadeTurma ActividadeTurma
        {
            get
            {
                ActividadeTurma t = new ActividadeTurma(Database);
                return refActividadeTurma != 0 && t.Select(refActividadeTurma) ? t : null;
            }
        }

        public string TurmaNome
        {
            get { return ActividadeTurma == null ? "" : ActividadeTurma.Nome; }
        }

        public AnoLectivo AnoLectivo
        {
            get { return refAnoLectivo == 0 ? null : AnoLectivo.GetByID(Database, refAnoLectivo); }
            set { refAnoLectivo = value == null ? 0 : value.ID; }
        }

        public string AnoLectivoNome
        {
            get { return AnoLectivo == null ? "" : AnoLectivo.Nome; }
        }

        public string EstadoStr
        {
            get { return Cancelada ? MioResources.Cancelada : Inscrito ? MioResources.Inscrito : MioResources.Pendente; }
        }
        #endregion

        #region Regras
        /// <summary>
        /// O ano lectivo em período de inscrições (IncricaoActividadeInicio a IncricaoActividadeFim); null fora dele.
        /// </summary>
        public static AnoLectivo GetAnoLectivoInscrever()
        {
            DateTime hoje = Sige3AppBase.Now;
            AnoLectivoList anos = new AnoLectivoList(Sige3AppBase.Database);
            anos.SelectAll();
            return anos.Find(a => a.IncricaoActividadeInicio <= hoje && hoje <= a.IncricaoActividadeFim);
        }

        /// <summary>
        /// O ano lectivo para que a inscrição se renova: o que está em período de renovação
        /// (RenovacaoActividadeInicio a RenovacaoActividadeFim) e começa depois do ano da inscrição; null se nenhum.
        /// </summary>
        public AnoLectivo AnoLectivoaRenovar()
        {
            DateTime hoje = Sige3AppBase.Now;
            AnoLectivo actual = AnoLectivo;
            AnoLectivoList anos = new AnoLectivoList(Database);
            anos.SelectAll();
            return anos.Find(a => a.RenovacaoActividadeInicio <= hoje && hoje <= a.RenovacaoActividadeFim
                && (actual == null || a.Inicio > actual.Inicio));
        }

        public bool CanCancelar()
        {
            return ID != 0 && !Cancelada;
        }

        /// <summary>
        /// Renova-se uma inscrição activa quando há ano a renovar e o utilizador ainda não tem a actividade nesse ano.
        /// </summary>
        public bool CanRenovar()
        {
            if (ID == 0 || Cancelada || !Inscrito)
                return false;
            AnoLectivo ano = AnoLectivoaRenovar();
            return ano != null && !UtilizadorInscricaoActividadeList.GetByUserAno(Utilizador, ano).Exists(p => p.refActividade == refActividade && !p.Cancelada);
        }

        /// <summary>
        /// Inscreve na turma a partir da data: grava a inscrição como inscrita e cria a avença do produto da turma
        /// (periodicidade da inscrição, até ao fim do ano lectivo). Com a turma cheia no ano fica por inscrever.
        /// </summary>
        public Result Inscrever(DateTime data, ActividadeTurma turma)
        {
            if (turma == null)
                return Result.Error(MioResources.É_necessário_escolher_uma_turma);
            if (AnoLectivo == null)
                return Result.Error(MioResources.ForaPeriodoInscricoes);
            if (turma.EstaCheia(AnoLectivo))
                return Result.Error(MioResources.TurmaCheia);
            refActividadeTurma = turma.ID;
            refActividade = turma.Nivel == null ? refActividade : turma.Nivel.refActividade;
            DataIncricao = data;
            Inscrito = true;
            Cancelada = false;
            if ((ID == 0 ? Insert() : (Update() ? ID : 0)) == 0)
                return Result.Error(MioResources.ErroCancelarInscricao);
            if (turma.refProduto != 0)
            {
                UtilizadorAvenca avenca = new UtilizadorAvenca(Database);
                avenca.refUtilizador = refUtilizador;
                avenca.refProduto = turma.refProduto;
                avenca.refAvencaPeriodicidade = Periodicidade;
                avenca.refAnoLectivo = refAnoLectivo;
                avenca.Quant = 1;
                avenca.Inicio = data;
                avenca.Fim = AnoLectivo.Fim;
                avenca.FimActive = true;
                avenca.Seg = avenca.Ter = avenca.Qua = avenca.Qui = avenca.Sex = true;
                if (avenca.Insert() == 0)
                    return Result.Error(MioResources.ErroCancelarInscricao);
            }
            return Result.NewOk();
        }

        /// <summary>
        /// Volta a inscrever (no ano dado) uma inscrição cancelada ou pendente.
        /// </summary>
        public Result ReInscrever(AnoLectivo ano, DateTime data, ActividadeTurma turma)
        {
            AnoLectivo = ano;
            return Inscrever(data, turma);
        }

        /// <summary>
        /// Nova inscrição do utilizador, no ano e turma dados, a começar no início do ano.
        /// </summary>
        public Result Renovar(AnoLectivo ano, ActividadeTurma turma)
        {
            UtilizadorInscricaoActividade nova = new UtilizadorInscricaoActividade(Database);
            nova.refUtilizador = refUtilizador;
            nova.refActividade = refActividade;
            nova.Periodicidade = Periodicidade;
            nova.AnoLectivo = ano;
            return nova.Inscrever(ano.Inicio, turma);
        }
        #endregion
    }
}
