/*
 * Maps one tblTerceiroDependente row to an entity for Sige3Database. InitFromReader copies a
 * result row into the properties by column name. FillParametersInsert and FillParametersUpdate
 * build the positional argument lists used for writing, and FillProperties and FillTypes describe
 * the same written values in the same order. PC and USR are refreshed from the database object on
 * every write, while UPD is only ever read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTerceiroDependente (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTerceiroDependente : DBEntityBase<Sige3Database>
    {
        protected tblTerceiroDependente()
        {
        }

        protected tblTerceiroDependente(Sige3Database database) : base(database)
        {
        }

        public long TerceiroDependenteID { get; set; }
        public long refTerceiro { get; set; }
        public long refUtilizador { get; set; }
        public decimal Percentagem { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return TerceiroDependenteID; }
            set { TerceiroDependenteID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Columns are located by name with GetOrdinal, so their order in the result set does
            // not matter, and none of these columns is checked with IsDBNull.
            TerceiroDependenteID = dr.GetInt64(dr.GetOrdinal("TerceiroDependenteID"));
            refTerceiro = dr.GetInt64(dr.GetOrdinal("refTerceiro"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Percentagem = dr.GetDecimal(dr.GetOrdinal("Percentagem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Any PC and USR set by the caller are overwritten here, and because
            // FillParametersUpdate calls this method too, updates refresh them as well.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTerceiro);
            Parameters.Add(refUtilizador);
            Parameters.Add(Percentagem);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, followed by the six insert values, which gives seven arguments
            // for an update.
            Parameters.Add(TerceiroDependenteID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // This list must stay index-aligned with FillParametersInsert and FillTypes, with six
            // entries each and the key and UPD excluded.
            propriedades.AddRange(new[] { "refTerceiro", "refUtilizador", "Percentagem", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // deleted is an enum that is written as an int, which is why typeof(int) fills the
            // last slot.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A new instance keeps the default ID 0 and so returns false, while any other ID, such
            // as 15, returns true.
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
