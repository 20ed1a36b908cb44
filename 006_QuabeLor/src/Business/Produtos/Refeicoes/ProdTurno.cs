using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>
    /// Turno de refeição: nome e horas de início e de fim.
    /// </summary>
    [Serializable]
    public class ProdTurno : tblRefeicaoTurno
    {
        public ProdTurno() : base(Sige3AppBase.Database)
        {
        }

        public ProdTurno(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdTurnoList(Database);
        }

        public string InicioAsStr
        {
            get { return Inicio.ToString("HH:mm"); }
        }

        public string FimAsStr
        {
            get { return Fim.ToString("HH:mm"); }
        }

        /// <summary>
        /// A hora actual está dentro do turno (entre as horas de Inicio e de Fim).
        /// </summary>
        public bool IsIn()
        {
            TimeSpan agora = Sige3AppBase.Now.TimeOfDay;
            return Inicio.TimeOfDay <= agora && agora <= Fim.TimeOfDay;
        }
    }
}
