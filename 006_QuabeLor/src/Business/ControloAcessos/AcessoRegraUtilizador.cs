using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Regra de acesso atribuída a um utilizador, com validade opcional.
    /// </summary>
    [Serializable]
    public class AcessoRegraUtilizador : tblAcessoRegraUtilizador
    {
        public AcessoRegraUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public AcessoRegraUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoRegraUtilizadorList(Database);
        }

        /// <summary>
        /// O tipo de produto como número (a combo dos tipos liga-se a ele).
        /// </summary>
        public int tipoprodutoAsInt
        {
            get { return (int)tipoproduto; }
            set { tipoproduto = (QuabeLor.Types.Enums.ParqueProdutoTipos)value; }
        }

        public AcessoRegra Regra
        {
            get { return refAcessoRegra == 0 ? null : AcessoRegra.GetByID(Database, refAcessoRegra); }
        }

        /// <summary>
        /// O nome da regra (coluna da lista de regras do utilizador).
        /// </summary>
        public string RegraNome
        {
            get { AcessoRegra r = Regra; return r == null ? "" : r.DisplayName; }
        }

        /// <summary>
        /// Cópia para edição (o ecrã edita a cópia e só a grava no fim).
        /// </summary>
        public AcessoRegraUtilizador Clone()
        {
            return (AcessoRegraUtilizador)MemberwiseClone();
        }

        /// <summary>
        /// Sem validade vale sempre; com validade, a partir de ValidadeInicio e, se ValidadeFimActiva, até ValidadeFim.
        /// </summary>
        public bool IsValido(DateTime dt)
        {
            return IsValido(UtilizaValidade, ValidadeInicio, ValidadeFimActiva, ValidadeFim, dt);
        }

        /// <summary>
        /// A mesma validade das ligações de regras aos grupos de utilizadores.
        /// </summary>
        internal static bool IsValido(bool utilizaValidade, DateTime inicio, bool fimActiva, DateTime fim, DateTime dt)
        {
            if (!utilizaValidade) return true;
            if (dt < inicio) return false;
            return !fimActiva || dt <= fim;
        }
    }
}
