/*
 * Maps one row linking a document line (refDocumentoLinha) to refRefeitorio. It reads the row's
 * columns from a data reader and supplies ordered parameter, name and type lists for insert and
 * update. The lists in FillParametersInsert, FillProperties and FillTypes run in the same order,
 * so the nth entry of each describes the same column. The update list is the insert list with the
 * row ID put first.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoLinhaRefeitorio (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoLinhaRefeitorio : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Documentos.Linhas.Refeitorios.ItblDocumentoLinhaRefeitorio
    {
        protected tblDocumentoLinhaRefeitorio()
        {
        }

        protected tblDocumentoLinhaRefeitorio(Sige3Database database) : base(database)
        {
        }

        public long DocumentoLinhaRefeitorioID { get; set; }
        public long refDocumentoLinha { get; set; }
        public long refRefeitorio { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DocumentoLinhaRefeitorioID; }
            set { DocumentoLinhaRefeitorioID = value; }
        }

        /// <summary>
        /// Reads every column by name with no NULL check, and converts the integer deleted column
        /// to the Deleteds enum.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoLinhaRefeitorioID = dr.GetInt64(dr.GetOrdinal("DocumentoLinhaRefeitorioID"));
            refDocumentoLinha = dr.GetInt64(dr.GetOrdinal("refDocumentoLinha"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refDocumentoLinha);
            Parameters.Add(refRefeitorio);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Prepends the key, so an update sends four values: DocumentoLinhaRefeitorioID,
            // refDocumentoLinha, refRefeitorio and deleted as an int.
            Parameters.Add(DocumentoLinhaRefeitorioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refDocumentoLinha", "refRefeitorio", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Matches the insert values: two longs for the references, and int for deleted because
            // the enum is sent as its integer value.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int) });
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
            // A row whose ID is still 0 has no key yet and cannot be deleted.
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
