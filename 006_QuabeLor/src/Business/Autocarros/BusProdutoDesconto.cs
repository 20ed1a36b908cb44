/*
 * Discount entity for a bus pass that turns its foreign keys into display names: the concelho's
 * Descricao and the cycle's DisplayName, each read with a fresh query.
 */
using System;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Desconto (percentagem, 0 a 100) num passe para os alunos de um ciclo que moram num concelho.
    /// </summary>
    [Serializable]
    public class BusProdutoDesconto : tblBusProdutoDesconto, ItblBusProdutoDesconto
    {
        public BusProdutoDesconto() : base(Sige3AppBase.Database)
        {
        }

        public BusProdutoDesconto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusProdutoDescontoList(Database);
        }

        public string ConcelhoNome
        {
            get
            {
                Concelho c = new Concelho(Database);
                // A refConcelho of 0 short-circuits before the query; 0 or an unknown key gives an
                // empty string.
                return refConcelho != 0 && c.Select(refConcelho) ? c.Descricao : "";
            }
        }

        public string CicloNome
        {
            get
            {
                TurmaCiclo c = new TurmaCiclo(Database);
                // Same pattern as ConcelhoNome, so bound grids show a blank for an unset or
                // missing cycle.
                return refCiclo != 0 && c.Select(refCiclo) ? c.DisplayName : "";
            }
        }
    }
}
