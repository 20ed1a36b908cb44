/*
 * Maps one tblTipoDocumento row to an entity for Sige3Database and exposes it through
 * ItblTipoDocumento. InitFromReader loads the properties by column name, and FillParametersInsert
 * and FillParametersUpdate build the positional write arguments. FillProperties and FillTypes must
 * list those nine written values in the same order. PC and USR are refreshed from the database
 * object on each write, and the interface sees deleted as an int.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTipoDocumento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTipoDocumento : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Documentos.Tipos.ItblTipoDocumento
    {
        protected tblTipoDocumento()
        {
        }

        protected tblTipoDocumento(Sige3Database database) : base(database)
        {
        }

        public string Codigo { get; set; }
        public string Nome { get; set; }
        public int NumeroCopiasDefeito { get; set; }
        public long PC { get; set; }
        public bool QuantidadesNegativas { get; set; }
        public int TerceiroTipo { get; set; }
        public int Tipo { get; set; }
        public long TipoDocumentoID { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// This is an explicit interface view of deleted as a plain int, cast to and from Deleteds,
        /// so setting 1 through the interface stores (Deleteds)1 in the class property.
        /// </summary>
        int global::QuabeLor.Business.Documentos.Tipos.ItblTipoDocumento.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return TipoDocumentoID; }
            set { TipoDocumentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Only Codigo and Nome are null-checked, and the numeric, flag and date columns are
            // read directly.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            NumeroCopiasDefeito = dr.GetInt32(dr.GetOrdinal("NumeroCopiasDefeito"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            QuantidadesNegativas = dr.GetBoolean(dr.GetOrdinal("QuantidadesNegativas"));
            TerceiroTipo = dr.GetInt32(dr.GetOrdinal("TerceiroTipo"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            TipoDocumentoID = dr.GetInt64(dr.GetOrdinal("TipoDocumentoID"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Caller-set PC and USR are overwritten here, for inserts and updates alike.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The argument order must match FillProperties and FillTypes position by position, and
            // TipoDocumentoID and UPD are not sent.
            Parameters.Add(Codigo);
            Parameters.Add(Nome);
            Parameters.Add(NumeroCopiasDefeito);
            Parameters.Add(PC);
            Parameters.Add(QuantidadesNegativas);
            Parameters.Add(TerceiroTipo);
            Parameters.Add(Tipo);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key precedes the nine insert values, giving ten arguments in all.
            Parameters.Add(TipoDocumentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Codigo", "Nome", "NumeroCopiasDefeito", "PC", "QuantidadesNegativas", "TerceiroTipo", "Tipo", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // QuantidadesNegativas maps to typeof(bool) in the fifth slot, and deleted maps to
            // typeof(int) in the last.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(int), typeof(long), typeof(bool), typeof(int), typeof(int), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // This returns Nome, which is null when that column was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // It is false only for ID 0, the default of a new instance.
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
