using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Regra de acesso adicional de um utilizador: uma quantidade de acessos pela regra, numa validade (datas e horas),
    /// por ordem de aplicação.
    /// </summary>
    [Serializable]
    public class AcessoTimeUtilizador : tblAcessoTimeUtilizador
    {
        public AcessoTimeUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public AcessoTimeUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoTimeUtilizadorList(Database);
        }

        public int TipoAsInt
        {
            get { return (int)Tipo; }
            set { Tipo = (TimeUtilizadorTipos)value; }
        }

        public string RegraNome
        {
            get
            {
                var r = AcessoRegra.GetByID(Database, refAcessoRegra);
                return r == null ? "" : r.Nome;
            }
        }

        public DateTime DataInicio
        {
            get { return DI; }
        }

        public DateTime DataFim
        {
            get { return DF; }
        }
    }
}
