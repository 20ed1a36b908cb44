/*
 * Maps a row tying a cost centre (refCentroCusto) to refPosto between the reader and parameter
 * lists. InitFromReader reads every column and FillParametersInsert writes the non-key values.
 * FillParametersUpdate puts ID in front of those values, and FillProperties and FillTypes describe
 * the written values in the same order.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCentroCustoPorPosto: the cost centre of a station (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCentroCustoPorPosto : DBEntityBase<Sige3Database>
    {
        protected tblCentroCustoPorPosto()
        {
        }

        protected tblCentroCustoPorPosto(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refCentroCusto { get; set; }
        public long refPosto { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // No column is checked for DBNull.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refCentroCusto = dr.GetInt64(dr.GetOrdinal("refCentroCusto"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are stamped from Database on both insert and update, replacing anything
            // set beforehand; UPD is read but not written.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refCentroCusto);
            Parameters.Add(refPosto);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, ID 7 gives the update values 7, refCentroCusto, refPosto, PC, USR and
            // deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refCentroCusto", "refPosto", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Four longs and an int, matching position by position the values FillParametersInsert
            // adds.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName is just the ID as text, for example "7".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused while ID is 0.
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
