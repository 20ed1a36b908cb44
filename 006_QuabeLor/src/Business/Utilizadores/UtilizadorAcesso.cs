using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Registo de um acesso (entrada/saída) de um utilizador num ponto de acesso.
    /// </summary>
    [Serializable]
    public class UtilizadorAcesso : tblUtilizadorAcesso
    {
        public UtilizadorAcesso() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorAcesso(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorAcessoList(Database);
        }

        /// <summary>
        /// O movimento (entrada, saída...) guardado na coluna InOut.
        /// </summary>
        public new AccessTypes InOut
        {
            get { return (AccessTypes)base.InOut; }
            set { base.InOut = (int)value; }
        }

        /// <summary>
        /// A validação do acesso guardada na coluna TipoAcesso.
        /// </summary>
        public new AccessValidation TipoAcesso
        {
            get { return (AccessValidation)base.TipoAcesso; }
            set { base.TipoAcesso = (int)value; }
        }

        /// <summary>
        /// O próprio registo (para as colunas calculadas da linha inteira).
        /// </summary>
        public UtilizadorAcesso Me
        {
            get { return this; }
        }

        public string DataAsStr
        {
            get { return Data.ToString("dd-MM-yyyy"); }
        }

        public string HoraAsStr
        {
            get { return Hora.ToString("HH:mm:ss"); }
        }

        public string LocalNome
        {
            get { AcessoLocal l = Local; return l == null ? "" : l.Nome; }
        }

        /// <summary>
        /// O acesso foi permitido (TipoAcesso Valido, como RegisterAcesso o grava).
        /// </summary>
        public bool Permit
        {
            get { return TipoAcesso == AccessValidation.Valido; }
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
            set { refUtilizador = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// O ponto de acesso do registo; ao atribuí-lo, o local passa a ser o do ponto.
        /// </summary>
        public AcessoPonto AcessoPonto
        {
            get { return refPontoAcesso == 0 ? null : AcessoPonto.Select(Database, refPontoAcesso); }
            set
            {
                refPontoAcesso = value == null ? 0 : value.ID;
                refLocal = value == null ? 0 : value.refAcessoLocal;
            }
        }

        public string PontoAcessoNome
        {
            get { AcessoPonto p = AcessoPonto; return p == null ? "" : p.Nome; }
        }

        /// <summary>
        /// O número do cartão com que se passou ("" sem cartão).
        /// </summary>
        public string CartaoNumero
        {
            get
            {
                if (refCartao == 0) return "";
                QuabeLor.Business.Cartoes.Cartao c = new QuabeLor.Business.Cartoes.Cartao(Database);
                return c.Select(refCartao) ? c.CardNumber.ToString() : "";
            }
        }

        public AcessoLocal Local
        {
            get
            {
                if (refLocal == 0) return null;
                AcessoLocal l = new AcessoLocal(Database);
                return l.Select(refLocal) ? l : null;
            }
        }

        /// <summary>
        /// Grava o acesso do dono do cartão (ver a outra forma); sem dono, não grava e devolve null.
        /// </summary>
        public static UtilizadorAcesso RegisterAcesso(QuabeLor.Business.Cartoes.Cartao card, AccessTypes io, DateTime data, DateTime hora,
            long refLocal, bool manual, QuabeLor.Business.ControloAcessos.Results.AccessResults res, string obs, string operador,
            long refGrupoUtilizador, AcessoPonto ponto, bool relogioPonto = false)
        {
            Utilizador ut = card == null ? null : card.GetUtilizador();
            if (ut == null) return null;
            return RegisterAcesso(ut, card, io, data, hora, refLocal, manual, res, obs, operador, refGrupoUtilizador, ponto, relogioPonto);
        }

        public static UtilizadorAcesso RegisterAcesso(Utilizador ut, AccessTypes io, DateTime data, DateTime hora,
            long refLocal, bool manual, QuabeLor.Business.ControloAcessos.Results.AccessResults res, string obs, string operador,
            long refGrupoUtilizador, AcessoPonto ponto, bool relogioPonto = false)
        {
            return RegisterAcesso(ut, res == null ? null : res.Cartao, io, data, hora, refLocal, manual, res, obs, operador, refGrupoUtilizador, ponto, relogioPonto);
        }

        /// <summary>
        /// Grava o acesso (permitido: Valido; recusado: Invalido, com o motivo do resultado) do utilizador no local e
        /// ponto dados; o relógio de ponto grava-se como evento 1. Devolve o registo gravado.
        /// </summary>
        static UtilizadorAcesso RegisterAcesso(Utilizador ut, QuabeLor.Business.Cartoes.Cartao card, AccessTypes io, DateTime data, DateTime hora,
            long refLocal, bool manual, QuabeLor.Business.ControloAcessos.Results.AccessResults res, string obs, string operador,
            long refGrupoUtilizador, AcessoPonto ponto, bool relogioPonto)
        {
            UtilizadorAcesso a = new UtilizadorAcesso(ut.Database)
            {
                refUtilizador = ut.ID,
                refCartao = card == null ? 0 : card.ID,
                InOut = io,
                Data = data,
                Hora = hora,
                refLocal = refLocal,
                refPontoAcesso = ponto == null ? 0 : ponto.ID,
                Manual = manual,
                TipoAcesso = res == null || res.Permit ? AccessValidation.Valido : AccessValidation.Invalido,
                Motivo = res == null ? "" : res.Motivo,
                Obs = obs,
                Operador = operador,
                refGrupoUtilizador = refGrupoUtilizador,
                Evento = relogioPonto ? 1 : 0
            };
            a.ID = a.Insert();
            return a;
        }
    }
}
