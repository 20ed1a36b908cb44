/*
 * Wraps one stored vertical-spacing row of a report, exposing its location as the TipoLocais enum
 * over the integer column. Lookups go through EspacamentoList, either on the given database or on
 * the shared Sige3AppBase.Database. The explicit IEspacamento.GetByID lets the print engine load a
 * spacing through the interface.
 */
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Espaçamento vertical de um relatório num local (cabeçalho, detalhe, rodapé...).
    /// </summary>
    [Serializable]
    public class Espacamento : tblEspacamento, IEspacamento
    {
        public Espacamento() : base(Sige3AppBase.Database)
        {
        }

        public Espacamento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EspacamentoList(Database);
        }

        public static Espacamento GetByID(long id)
        {
            return new EspacamentoList(Sige3AppBase.Database).GetByID(id);
        }

        public static Espacamento GetByID(Sige3Database database, long id)
        {
            return new EspacamentoList(database).GetByID(id);
        }

        public TipoLocais TipoLocal
        {
            // TipoLocalAsInt holds the enum's integer value; a number with no matching TipoLocais
            // member still casts.
            get { return (TipoLocais)TipoLocalAsInt; }
            set { TipoLocalAsInt = (int)value; }
        }

        public Espacamento Clone()
        {
            // The copy is shallow, so reference-typed fields are shared with the original.
            return (Espacamento)MemberwiseClone();
        }
            public EspacamentoBusinessBase GetBusiness()
        {
            return new EspacamentoBusiness(this);
        }

        /// <summary>
        /// This instance and its own Database are ignored here. The call resolves to the static
        /// GetByID(long), which loads from the shared Sige3AppBase.Database.
        /// </summary>
        IEspacamento IEspacamento.GetByID(long ID)
        {
            return GetByID(ID);
        }
}
}
