/*
 * Maps one tblBFeriado row, a day and month tied to refPerfilFeriado, between a data reader and
 * ordered parameter lists. No column is null-checked on read. Writing stamps PC and USR from
 * Database, then lists six values in the order that FillProperties and FillTypes describe.
 * FillParametersUpdate reuses that list behind BFeriadoID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBFeriado (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBFeriado : DBEntityBase<Sige3Database>
    {
        protected tblBFeriado()
        {
        }

        protected tblBFeriado(Sige3Database database) : base(database)
        {
        }

        public long BFeriadoID { get; set; }
        public long refPerfilFeriado { get; set; }
        /// <summary>
        /// Dia and Mes are stored as separate ints with no year, and this class does not check
        /// their ranges.
        /// </summary>
        public int Dia { get; set; }
        public int Mes { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return BFeriadoID; }
            set { BFeriadoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BFeriadoID = dr.GetInt64(dr.GetOrdinal("BFeriadoID"));
            refPerfilFeriado = dr.GetInt64(dr.GetOrdinal("refPerfilFeriado"));
            Dia = dr.GetInt32(dr.GetOrdinal("Dia"));
            Mes = dr.GetInt32(dr.GetOrdinal("Mes"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database on every build, so their previous values
            // are never sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPerfilFeriado);
            Parameters.Add(Dia);
            Parameters.Add(Mes);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, so an update has seven values; for example, BFeriadoID 3 is
            // followed by refPerfilFeriado, Dia, Mes, PC, USR and deleted.
            Parameters.Add(BFeriadoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPerfilFeriado", "Dia", "Mes", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric ID, for example "3", since this row has no name column.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A new instance with ID 0 reports that it cannot be deleted.
            return ID != 0;
        }

        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
