using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.RegimeEnsinos
{
    /// <summary>
    /// Regime de ensino de uma turma (Normal, Nocturno, Profissional, ...).
    /// </summary>
    [Serializable]
    public class RegimeEnsino : tblRegimeEnsino
    {
        /// <summary>
        /// Nome do regime das turmas sem outro indicado.
        /// </summary>
        public const string NomeDefault = "Normal";

        public RegimeEnsino()
        {
        }

        public RegimeEnsino(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RegimeEnsinoList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }

        /// <summary>
        /// ID do regime Normal, gravado no primeiro uso se ainda não existir.
        /// </summary>
        public static long GetDefault()
        {
            RegimeEnsinoList list = new RegimeEnsinoList(Sige3AppBase.Database);
            list.SelectByNome(NomeDefault);
            if (list.Count > 0)
                return list[0].ID;
            RegimeEnsino regime = new RegimeEnsino(Sige3AppBase.Database);
            regime.Nome = NomeDefault;
            return regime.Insert();
        }
    }
}
