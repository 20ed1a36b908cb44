/*
 * Maps a tblBusProdutoZona row, which links a refProduto key to a refGrupoZona key, to an entity
 * and back. InitFromReader reads ID, both keys and deleted by column name. The Fill methods
 * describe refProduto, refGrupoZona and deleted in that order, and FillParametersUpdate adds ID in
 * front of them.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusProdutoZona (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusProdutoZona : DBEntityBase<Sige3Database>
    {
        protected tblBusProdutoZona()
        {
        }

        protected tblBusProdutoZona(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refProduto { get; set; }
        public long refGrupoZona { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refGrupoZona = dr.GetInt64(dr.GetOrdinal("refGrupoZona"));
            // deleted arrives as an int and is cast to Deleteds; FillParametersInsert casts it
            // back, so the stored number round-trips unchanged.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refProduto);
            Parameters.Add(refGrupoZona);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For ID 5, refProduto 40 and refGrupoZona 2, the update list is 5, 40, 2 followed by
            // the int value of deleted; an insert sends only the last three.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refProduto", "refGrupoZona", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName is just the ID as text, for example "5".
            get { return ID.ToString(); }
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
