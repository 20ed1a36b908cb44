/*
 * Maps one tblVending row to properties and back. InitFromReader copies columns by name into the
 * properties. FillParametersInsert and FillParametersUpdate build positional parameter lists for
 * saving, and FillProperties and FillTypes describe those same positions by name and type. The
 * four lists share one order, so a column change must touch all of them together. VendingID
 * doubles as the inherited ID, and PC and USR are stamped from the database on every save instead
 * of being taken from the caller.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblVending (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblVending : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblVending
    {
        protected tblVending()
        {
        }

        protected tblVending(Sige3Database database) : base(database)
        {
        }

        public string IP { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long refProduto { get; set; }
        public long refTipoDocumentoSerie { get; set; }
        public int Tipo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public long VendingID { get; set; }
        public bool VerificaLimiteDiario { get; set; }
        public long refEstablecimento { get; set; }
        public int TipoConta { get; set; }
        public bool RestricaoProduto { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return VendingID; }
            set { VendingID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // IP and Nome are the only columns read with a DBNull check and come back as null
            // strings; every other column goes straight to its typed getter.
            IP = dr.IsDBNull(dr.GetOrdinal("IP")) ? null : dr.GetString(dr.GetOrdinal("IP"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refTipoDocumentoSerie = dr.GetInt64(dr.GetOrdinal("refTipoDocumentoSerie"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            VendingID = dr.GetInt64(dr.GetOrdinal("VendingID"));
            // deleted is stored as an integer and cast back to the Deleteds enum;
            // FillParametersInsert casts it the other way.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            VerificaLimiteDiario = dr.GetBoolean(dr.GetOrdinal("VerificaLimiteDiario"));
            refEstablecimento = dr.GetInt64(dr.GetOrdinal("refEstablecimento"));
            TipoConta = dr.GetInt32(dr.GetOrdinal("TipoConta"));
            RestricaoProduto = dr.GetBoolean(dr.GetOrdinal("RestricaoProduto"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before they are queued, so any value
            // set by the caller is replaced and the object keeps the values actually saved.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Twelve values in exactly the order of FillProperties and FillTypes; UPD and
            // VendingID are never sent in this list.
            Parameters.Add(IP);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(refProduto);
            Parameters.Add(refTipoDocumentoSerie);
            Parameters.Add(Tipo);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            Parameters.Add(VerificaLimiteDiario);
            Parameters.Add(refEstablecimento);
            Parameters.Add(TipoConta);
            Parameters.Add(RestricaoProduto);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is VendingID followed by the twelve insert values, thirteen in all
            // with the key at position 0, and it also restamps PC and USR through
            // FillParametersInsert.
            Parameters.Add(VendingID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "IP", "Nome", "PC", "refProduto", "refTipoDocumentoSerie", "Tipo", "USR", "deleted", "VerificaLimiteDiario", "refEstablecimento", "TipoConta", "RestricaoProduto" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(int), typeof(long), typeof(int), typeof(bool), typeof(long), typeof(int), typeof(bool) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is allowed only for a nonzero key, while updates are always allowed and
            // NoError and ErrorMsg never report a validation error.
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
