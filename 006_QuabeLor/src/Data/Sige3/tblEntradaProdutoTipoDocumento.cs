/*
 * Maps one tblEntradaProdutoTipoDocumento row. InitFromReader copies the key, Nome, Tipo, deleted,
 * PC, UPD and USR, turning a null Nome into null and a null PC or USR into 0. The Fill methods
 * build five write values with matching names and types. As in tblEncomendaScheduleProduto,
 * deleted is written third, before PC and USR. Updates put EntradaProdutoTipoDocumentoID first,
 * and PC and USR are overwritten from Database on each write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEntradaProdutoTipoDocumento (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEntradaProdutoTipoDocumento : DBEntityBase<Sige3Database>
    {
        protected tblEntradaProdutoTipoDocumento()
        {
        }

        protected tblEntradaProdutoTipoDocumento(Sige3Database database) : base(database)
        {
        }

        public long EntradaProdutoTipoDocumentoID { get; set; }
        public string Nome { get; set; }
        public int Tipo { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        /// <summary>
        /// ID reads and writes EntradaProdutoTipoDocumentoID, so both always hold the same value.
        /// </summary>
        public override long ID
        {
            get { return EntradaProdutoTipoDocumentoID; }
            set { EntradaProdutoTipoDocumentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            EntradaProdutoTipoDocumentoID = dr.GetInt64(dr.GetOrdinal("EntradaProdutoTipoDocumentoID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            // Tipo is an int read and written without any range check here.
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The sequence Nome, Tipo, deleted, PC, USR must stay aligned with FillProperties and
            // FillTypes; Tipo and deleted are both typed int, at indexes 1 and 2.
            Parameters.Add(Nome);
            Parameters.Add(Tipo);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(EntradaProdutoTipoDocumentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Tipo", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            // Null when the Nome column was null.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false until ID is non-zero.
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
