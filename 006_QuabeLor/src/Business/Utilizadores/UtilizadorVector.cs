/*
 * A user's value in the base vector at position Indice, per unit of time. The stored Periodicidade
 * is an integer, which this class exposes both as PeriodicidadeVector and as a raw int.
 */
using System;
using QuabeLor.Business.Vectores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Valor do vector base de um utilizador: o valor na posição Indice, por unidade de tempo (Periodicidade).
    /// </summary>
    [Serializable]
    public class UtilizadorVector : tblUtilizadorVector
    {
        public UtilizadorVector() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorVector(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorVectorList(Database);
        }

        /// <summary>
        /// Hides the base int property behind the enum. The cast does not check that the stored
        /// number is a defined PeriodicidadeVector value.
        /// </summary>
        public new PeriodicidadeVector Periodicidade
        {
            get { return (PeriodicidadeVector)base.Periodicidade; }
            set { base.Periodicidade = (int)value; }
        }

        /// <summary>
        /// Reads and writes the same stored integer as Periodicidade, with no conversion.
        /// </summary>
        public int PeriocidadeAsInt
        {
            get { return base.Periodicidade; }
            set { base.Periodicidade = value; }
        }

        public string PeriodicidadeAsStr
        {
            // Translated name of the period, through EnumList.Format.
            get { return QuabeLor.BusinessLayer.Enums.EnumList.Format(Periodicidade); }
        }

        public UtilizadorVector Clone()
        {
            // Shallow copy of the row object.
            return (UtilizadorVector)MemberwiseClone();
        }
    }
}
