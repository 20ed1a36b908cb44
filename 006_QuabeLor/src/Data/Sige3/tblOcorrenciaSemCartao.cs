/*
 * Maps one tblOcorrenciaSemCartao row, which holds two user references and a date. InitFromReader
 * reads every column directly, without any null checks. FillParametersInsert stamps PC and USR
 * from the database and queues six values. FillProperties and FillTypes mirror these in the same
 * order. Updates put OcorrenciaSemCartaoID first and reuse the insert list. The entity is
 * displayed by its key and never reports errors.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblOcorrenciaSemCartao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblOcorrenciaSemCartao : DBEntityBase<Sige3Database>
    {
        protected tblOcorrenciaSemCartao()
        {
        }

        protected tblOcorrenciaSemCartao(Sige3Database database) : base(database)
        {
        }

        public long OcorrenciaSemCartaoID { get; set; }
        public long refUtilizador { get; set; }
        public long refUtilizadorAcesso { get; set; }
        public DateTime Data { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return OcorrenciaSemCartaoID; }
            set { OcorrenciaSemCartaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // No column is DBNull-checked; every read goes straight into a value-type field.
            OcorrenciaSemCartaoID = dr.GetInt64(dr.GetOrdinal("OcorrenciaSemCartaoID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refUtilizadorAcesso = dr.GetInt64(dr.GetOrdinal("refUtilizadorAcesso"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are reassigned from the database before being added, so calling this
            // changes the entity as a side effect.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Six values, matching FillProperties and FillTypes index by index; e.g. index 2 is
            // Data, typed DateTime.
            Parameters.Add(refUtilizador);
            Parameters.Add(refUtilizadorAcesso);
            Parameters.Add(Data);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has seven entries: the key, then the six insert values.
            Parameters.Add(OcorrenciaSemCartaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refUtilizadorAcesso", "Data", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric key, since the row has no name column.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An item whose ID is still 0 reports false.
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
