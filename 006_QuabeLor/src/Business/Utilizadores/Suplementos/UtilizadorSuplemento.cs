using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Suplementos
{
    /// <summary>
    /// Suplemento de um utilizador num ano lectivo: um valor cobrado com uma periodicidade, entre DataI e DataF
    /// (em DiaDia, só nas manhãs e tardes marcadas).
    /// </summary>
    [Serializable]
    public class UtilizadorSuplemento : tblUtilizadorSuplemento
    {
        public UtilizadorSuplemento() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorSuplemento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorSuplementoList(Database);
        }

        public int PeriodicidadeAsInt
        {
            get { return (int)Periodicidade; }
            set { Periodicidade = (SuplementosPeriodicidades)value; }
        }

        public string PeriodicidadeAsStr
        {
            get { return EnumT.ToString(Periodicidade); }
        }

        public string ValorAsStr
        {
            get { return MioConv.MoneyToStr(Valor); }
        }

        public string DataInicioAsStr
        {
            get { return MioConv.DateToStr(DataI); }
        }

        public string DataFimAsStr
        {
            get { return MioConv.DateToStr(DataF); }
        }
    }
}
