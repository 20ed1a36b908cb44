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
    }
}
