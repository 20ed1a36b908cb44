using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>
    /// Período de refeição (pequeno-almoço, almoço, lanche, jantar, ...).
    /// </summary>
    [Serializable]
    public class Periodo : tblProdPeriodo
    {
        public Periodo() : base(Sige3AppBase.Database)
        {
        }

        public Periodo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PeriodoList(Database);
        }

        /// <summary>
        /// O ID do período, pelo nome que lhe dão os ecrãs dos produtos.
        /// </summary>
        public long ProdPeriodoID
        {
            get { return ID; }
            set { ID = value; }
        }

        public int TipoAsInt
        {
            get { return Tipo; }
            set { Tipo = value; }
        }

        /// <summary>
        /// Outro período (não apagado) tem horas que se sobrepõem às deste.
        /// </summary>
        public bool ExisteSubreposicao()
        {
            PeriodoList todos = new PeriodoList(Database);
            todos.SelectAll();
            return todos.Exists(p => p.ID != ID && p.HoraInicio.TimeOfDay < HoraFim.TimeOfDay && HoraInicio.TimeOfDay < p.HoraFim.TimeOfDay);
        }

        public override string ToString()
        {
            return Nome;
        }

        public static Periodo GetByID(long id)
        {
            Periodo periodo = new Periodo(Sige3AppBase.Database);
            return periodo.Select(id) ? periodo : null;
        }
    }
}
