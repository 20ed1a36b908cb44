/*
 * Maps a tblVendaPendente row that carries only its key and the deleted state. VendaPendenteID is
 * the key, and the ID override reads and writes it directly, so the base class's ID always refers
 * to it. The only column sent on insert is deleted, and update adds the key in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblVendaPendente (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblVendaPendente : DBEntityBase<Sige3Database>
    {
        protected tblVendaPendente()
        {
        }

        protected tblVendaPendente(Sige3Database database) : base(database)
        {
        }

        public long VendaPendenteID { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return VendaPendenteID; }
            set { VendaPendenteID = value; }
        }

        /// <summary>
        /// Only VendaPendenteID and deleted are read, and any other column the reader returns is
        /// left untouched.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            VendaPendenteID = dr.GetInt64(dr.GetOrdinal("VendaPendenteID"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For VendaPendenteID 12 the update list is 12 followed by (int)deleted, two
            // parameters.
            Parameters.Add(VendaPendenteID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int) });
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
            // A row whose ID is still 0 cannot be deleted.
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
