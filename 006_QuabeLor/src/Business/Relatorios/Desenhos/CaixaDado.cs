/*
 * A data box in a report design. It adds typed access to its location kind and font, shallow
 * cloning, and a business wrapper. Lookups by ID go through CaixaDadoList, on either the shared
 * database or a chosen one. ICaixaDado sees the font through its interface type.
 */
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios.Fontes;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Caixa de dados de um relatório: texto ou campo com designação, posição, tamanho e fonte.
    /// </summary>
    [Serializable]
    public class CaixaDado : tblCaixaDado, ICaixaDado
    {
        public CaixaDado() : base(Sige3AppBase.Database)
        {
        }

        public CaixaDado(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CaixaDadoList(Database);
        }

        public static CaixaDado GetByID(long id)
        {
            return new CaixaDadoList(Sige3AppBase.Database).GetByID(id);
        }

        public static CaixaDado GetByID(Sige3Database database, long id)
        {
            return new CaixaDadoList(database).GetByID(id);
        }

        public TipoLocais TipoLocal
        {
            // Enum view of the stored integer TipoLocalAsInt; reads and writes go to the same
            // field.
            get { return (TipoLocais)TipoLocalAsInt; }
            set { TipoLocalAsInt = (int)value; }
        }

        public Fonte Fonte
        {
            // A zero font reference gives null without a query. Each read loads the font again.
            get { return refFont == 0 ? null : Fonte.GetByID(Database, refFont); }
        }

        public CaixaDado Clone()
        {
            // Shallow copy; any referenced objects stay shared with the original.
            return (CaixaDado)MemberwiseClone();
        }
            public CaixaDadoBusinessBase GetBusiness()
        {
            // Each call creates a new CaixaDadoBusiness over this same instance; no wrapper is
            // kept.
            return new CaixaDadoBusiness(this);
        }

        IFonte ICaixaDado.Fonte
        {
            get { return Fonte; }
        }
}
}
