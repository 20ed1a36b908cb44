using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Dia de feriado (dia e mês) de um perfil de feriados dos terminais biométricos.
    /// </summary>
    [Serializable]
    public class BFeriado : tblBFeriado
    {
        public BFeriado() : base(Sige3AppBase.Database)
        {
        }

        public BFeriado(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BFeriadoList(Database);
        }

        /// <summary>
        /// O nome do mês (na língua em curso).
        /// </summary>
        public string MesNome
        {
            get { return Mes >= 1 && Mes <= 12 ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Mes) : ""; }
        }
    }
}
