using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Business.Ocorrencias
{
    /// <summary>
    /// Uma entrada de um utilizador registada sem cartão (na portaria), com o acesso que a registou.
    /// </summary>
    [Serializable]
    public class OcorrenciaSemCartao : tblOcorrenciaSemCartao
    {
        public OcorrenciaSemCartao() : base(Sige3AppBase.Database)
        {
        }

        public OcorrenciaSemCartao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new OcorrenciaSemCartaoList(Database);
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        public string UtilizadorNome
        {
            get { Utilizador u = Utilizador; return u == null ? "" : u.NomeCompleto; }
        }

        public string UtilizadorProcesso
        {
            get { Utilizador u = Utilizador; return u == null || u.Processo == 0 ? "" : u.Processo.ToString(); }
        }

        public string DataAsStr
        {
            get { return Data.ToString("dd-MM-yyyy HH:mm"); }
        }

        /// <summary>
        /// Só uma entrada sem cartão por utilizador e dia: recusa quem já a teve hoje.
        /// </summary>
        public static Result CheckValid(Utilizador ut)
        {
            if (ut == null)
                return Result.Error(MioResources.UtilizadorSemCartao);
            DateTime hoje = Sige3AppBase.Now.Date;
            OcorrenciaSemCartaoList l = new OcorrenciaSemCartaoList(ut.Database);
            l.SelectEntreDatas(hoje, hoje.AddDays(1).AddMilliseconds(-1));
            if (l.Exists(o => o.refUtilizador == ut.ID))
                return Result.Error(MioResources.Ja_registou_o_acesso_sem_cartao_do_utilizador_hoje);
            return Result.NewOk();
        }

        /// <summary>
        /// Grava a entrada sem cartão do utilizador com o acesso registado (sem acesso, só a hora).
        /// </summary>
        public static bool Registar(Utilizador ut, UtilizadorAcesso acesso)
        {
            if (ut == null) return false;
            OcorrenciaSemCartao o = new OcorrenciaSemCartao(ut.Database);
            o.refUtilizador = ut.ID;
            o.refUtilizadorAcesso = acesso == null ? 0 : acesso.ID;
            o.Data = acesso == null ? Sige3AppBase.Now : acesso.Data.Date + acesso.Hora.TimeOfDay;
            o.deleted = Deleteds.Ok;
            return o.Insert() != 0;
        }
    }
}
