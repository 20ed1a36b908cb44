/*
 * Maps one tblEncomendaUt row. InitFromReader reads every column without a null check, and the
 * Fill methods build matching value, name and type lists for writing the row. The insert list has
 * eight values and ends with deleted as an int; the update list adds EncomendaUtID in front. PC
 * and USR are taken from Database.GetPC() and Database.GetUSR() on each write, and UPD is read but
 * never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEncomendaUt (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEncomendaUt : DBEntityBase<Sige3Database>
    {
        protected tblEncomendaUt()
        {
        }

        protected tblEncomendaUt(Sige3Database database) : base(database)
        {
        }

        public long EncomendaUtID { get; set; }
        public long refUtilizador { get; set; }
        public long refProduto { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public bool Entregar { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias for EncomendaUtID, the key that CanDelete and DisplayName read.
        /// </summary>
        public override long ID
        {
            get { return EncomendaUtID; }
            set { EncomendaUtID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // No column here is checked with IsDBNull, unlike the nullable mappings in
            // tblEncomendaScheduleProduto.
            EncomendaUtID = dr.GetInt64(dr.GetOrdinal("EncomendaUtID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            Entregar = dr.GetBoolean(dr.GetOrdinal("Entregar"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The order is refUtilizador, refProduto, Inicio, Fim, Entregar, PC, USR, deleted,
        /// matching FillProperties and FillTypes index by index, so a change to one list needs the
        /// same change in the other two.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refProduto);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(Entregar);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(EncomendaUtID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refProduto", "Inicio", "Fim", "Entregar", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric key, so an unsaved row displays as 0.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while ID is 0, the value of a row that was never loaded or given a
            // key.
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
