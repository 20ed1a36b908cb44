/*
 * Maps one row of the document-type table to an object and back. InitFromReader fills
 * DocumentoTipoID, Descricao and deleted from a reader. The Fill methods turn the same object into
 * values for an insert or an update. FillParametersInsert, FillProperties and FillTypes all list
 * the writable columns in one shared order, Descricao then deleted, and FillParametersUpdate puts
 * the key in front of that list. Nothing in the class validates input: NoError is always true,
 * ErrorMsg is always empty and CanUpdate always allows the update.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorDocumentoIdentificacaoTipo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorDocumentoIdentificacaoTipo : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblUtilizadorDocumentoIdentificacaoTipo
    {
        protected tblUtilizadorDocumentoIdentificacaoTipo()
        {
        }

        protected tblUtilizadorDocumentoIdentificacaoTipo(Sige3Database database) : base(database)
        {
        }

        public long DocumentoTipoID { get; set; }
        public string Descricao { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is only an alias for DocumentoTipoID, so setting either one changes the same stored
        /// value.
        /// </summary>
        public override long ID
        {
            get { return DocumentoTipoID; }
            set { DocumentoTipoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoTipoID = dr.GetInt64(dr.GetOrdinal("DocumentoTipoID"));
            // A NULL Descricao becomes null rather than an empty string, and DisplayName then
            // returns that null unchanged.
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Descricao);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first and the insert values follow. For ID 5 the list becomes [5,
            // Descricao, (int)deleted].
            Parameters.Add(DocumentoTipoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Descricao", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A record that has not been saved keeps ID 0 and so cannot be deleted. Any other ID
            // passes, including a negative one.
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
