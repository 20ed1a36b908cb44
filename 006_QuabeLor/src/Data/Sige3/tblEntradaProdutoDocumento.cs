/*
 * Maps one tblEntradaProdutoDocumento row and exposes it through ItblEntradaProdutoDocumento in
 * the business layer. InitFromReader reads the row and treats only NumDocumento and NumRequisicao
 * as nullable. The Fill methods build seven write values with matching names and types, and
 * updates put ID first. PC and USR are overwritten from Database on each write. The interface sees
 * deleted as an int, which is converted to and from Deleteds on every access.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEntradaProdutoDocumento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEntradaProdutoDocumento : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblEntradaProdutoDocumento
    {
        protected tblEntradaProdutoDocumento()
        {
        }

        protected tblEntradaProdutoDocumento(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refDocumento { get; set; }
        public long refTipoDocumento { get; set; }
        public string NumDocumento { get; set; }
        public string NumRequisicao { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Explicit implementation: callers using the interface get and set the int form, and the
        /// cast stores it in the same deleted property. An int that matches no named Deleteds
        /// member is kept as is, because C# enum casts are unchecked.
        /// </summary>
        int global::QuabeLor.Business.ItblEntradaProdutoDocumento.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            refTipoDocumento = dr.GetInt64(dr.GetOrdinal("refTipoDocumento"));
            NumDocumento = dr.IsDBNull(dr.GetOrdinal("NumDocumento")) ? null : dr.GetString(dr.GetOrdinal("NumDocumento"));
            NumRequisicao = dr.IsDBNull(dr.GetOrdinal("NumRequisicao")) ? null : dr.GetString(dr.GetOrdinal("NumRequisicao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The order refDocumento, refTipoDocumento, NumDocumento, NumRequisicao, PC, USR,
            // deleted lines up with FillProperties and FillTypes; the two strings may be null.
            Parameters.Add(refDocumento);
            Parameters.Add(refTipoDocumento);
            Parameters.Add(NumDocumento);
            Parameters.Add(NumRequisicao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refDocumento", "refTipoDocumento", "NumDocumento", "NumRequisicao", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // NumDocumento may be null after loading, so DisplayName can return null.
            get { return NumDocumento; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false for an object whose ID is still 0.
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
