/*
 * A user suspension of a given type, with display helpers and a date check. Names and date texts
 * are computed on each read, and the user name comes from a lookup on refUtilizador.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Suspensoes
{
    /// <summary>
    /// Suspensão de um utilizador (de um tipo, de DataInicio a DataFim inclusive).
    /// </summary>
    [Serializable]
    public class UtilizadorSuspensao : tblUtilizadorSuspensao
    {
        public UtilizadorSuspensao() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorSuspensao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorSuspensaoList(Database);
        }

        /// <summary>
        /// Exposes Tipo as its integer and converts back by a plain cast, so any int is accepted,
        /// even one not defined in UtilizadorSuspensaoTipos.
        /// </summary>
        public int TipoAsInt
        {
            get { return (int)Tipo; }
            set { Tipo = (UtilizadorSuspensaoTipos)value; }
        }

        public string DataInicioAsStr
        {
            // Fixed day-month-year order with dashes, independent of the culture's date pattern.
            get { return DataInicio.ToString("dd-MM-yyyy"); }
        }

        public string DataFimAsStr
        {
            get { return DataFim.ToString("dd-MM-yyyy"); }
        }

        public string UtilizadorNome
        {
            // refUtilizador 0 or a missing user gives an empty string. 0 skips the query entirely.
            get { Utilizador u = refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); return u == null ? "" : u.Nome; }
        }

        /// <summary>
        /// Em vigor no dia dado.
        /// </summary>
        public bool IsActiva(DateTime dia)
        {
            // Only the date parts are compared and both ends count. A suspension that starts and
            // ends on the same day is therefore active for that whole day, whatever the time in
            // dia.
            return DataInicio.Date <= dia.Date && dia.Date <= DataFim.Date;
        }
    }
}
