/*
 * Maps segPerfilUtilizador rows keyed by PerfilUtilizadorID, which the ID override reads and
 * writes, so both names always hold the same number. Reading loads only the key and the deleted
 * flag. Writing sends only the flag, with the key placed in front of it for updates.
 * FillProperties and FillTypes describe that single int column.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela segPerfilUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class segPerfilUtilizador : DBEntityBase<Sige3Database>
    {
        protected segPerfilUtilizador()
        {
        }

        protected segPerfilUtilizador(Sige3Database database) : base(database)
        {
        }

        public long PerfilUtilizadorID { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Alias for PerfilUtilizadorID, so code that works through ID reaches this table's key.
        /// </summary>
        public override long ID
        {
            get { return PerfilUtilizadorID; }
            set { PerfilUtilizadorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PerfilUtilizadorID = dr.GetInt64(dr.GetOrdinal("PerfilUtilizadorID"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Only the deleted flag, cast to int, is sent; no key and no other column is included.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(PerfilUtilizadorID);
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
            // Returns false while ID is 0.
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
