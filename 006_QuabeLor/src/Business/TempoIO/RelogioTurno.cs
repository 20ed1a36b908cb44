/*
 * Clock shift row that exposes its stored int Tipo in two ways: typed as RelogioPontoTurnoTipos
 * and raw as TipoAsInt, both reading and writing the same base field.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Turno do relógio de ponto; tem os seus períodos (RelogioPerfilHorario).
    /// </summary>
    [Serializable]
    public class RelogioTurno : tblRelogioTurno
    {
        public RelogioTurno() : base(Sige3AppBase.Database)
        {
        }

        public RelogioTurno(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelogioTurnoList(Database);
        }

        /// <summary>
        /// Declared with new, not override, so code holding a tblRelogioTurno reference still sees
        /// the int.
        /// </summary>
        public new RelogioPontoTurnoTipos Tipo
        {
            get { return (RelogioPontoTurnoTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public static RelogioTurno GetByID(long id)
        {
            RelogioTurno t = new RelogioTurno(Sige3AppBase.Database);
            // Always reads the shared database; returns null when no row has this id.
            return t.Select(id) ? t : null;
        }
    }
}
