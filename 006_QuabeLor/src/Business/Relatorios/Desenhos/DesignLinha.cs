/*
 * Wraps one stored report line row as a business entity that the print engine reaches through
 * IDesignLinha. Every lookup, whether through the static GetByID helpers or GetListInstance, goes
 * through DesignLinhaList. That list uses either the given database or, when none is passed, the
 * shared Sige3AppBase.Database.
 */
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Linha desenhada num relatório: posição, comprimento e grossura.
    /// </summary>
    [Serializable]
    public class DesignLinha : tblDesignLinha, IDesignLinha
    {
        /// <summary>
        /// The parameterless constructor binds the row to the application-wide
        /// Sige3AppBase.Database; use the other constructor for a different connection.
        /// </summary>
        public DesignLinha() : base(Sige3AppBase.Database)
        {
        }

        public DesignLinha(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DesignLinhaList(Database);
        }

        public static DesignLinha GetByID(long id)
        {
            return new DesignLinhaList(Sige3AppBase.Database).GetByID(id);
        }

        public static DesignLinha GetByID(Sige3Database database, long id)
        {
            return new DesignLinhaList(database).GetByID(id);
        }

        public TipoLocais TipoLocal
        {
            // The enum is stored as its integer value, and a stored number with no matching
            // TipoLocais member still casts without error.
            get { return (TipoLocais)TipoLocalAsInt; }
            set { TipoLocalAsInt = (int)value; }
        }

        public DesignLinha Clone()
        {
            // MemberwiseClone copies fields shallowly, so reference-typed fields stay shared
            // between the clone and the original.
            return (DesignLinha)MemberwiseClone();
        }
            public DesignLinhaBusinessBase GetBusiness()
        {
            return new DesignLinhaBusiness(this);
        }
}
}
