/*
 * Maps the tblModoPagamento table to an object keyed by ModoPagamentoID, which is exposed through
 * the base ID property. Rows are read by column name. Writes are built as ordered value lists, and
 * FillProperties and FillTypes repeat that order as names and types. Building insert or update
 * values also stamps PC and USR from the database, so those properties change on the object as a
 * side effect.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblModoPagamento (payment methods; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblModoPagamento : DBEntityBase<Sige3Database>
    {
        protected tblModoPagamento()
        {
        }

        protected tblModoPagamento(Sige3Database database) : base(database)
        {
        }

        public long ModoPagamentoID { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public int Tipo { get; set; }
        public long refPlano { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID and ModoPagamentoID are one stored value, so setting either changes both.
        /// </summary>
        public override long ID
        {
            get { return ModoPagamentoID; }
            set { ModoPagamentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ModoPagamentoID = dr.GetInt64(dr.GetOrdinal("ModoPagamentoID"));
            // Only Codigo and Nome are checked for NULL, and a NULL in either becomes a null
            // string.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            // UPD is read here but never appears among the values written.
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database every time values are built. This
            // applies to updates too, since FillParametersUpdate calls this method.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Codigo);
            Parameters.Add(Nome);
            Parameters.Add(Tipo);
            Parameters.Add(refPlano);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, followed by the seven insert values, for eight in total.
            Parameters.Add(ModoPagamentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Codigo", "Nome", "Tipo", "refPlano", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns null when the row's Nome column was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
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
