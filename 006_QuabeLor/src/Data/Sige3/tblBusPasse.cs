/*
 * Maps one row of tblBusPasse, which is keyed by a product ID and holds an active flag, a
 * quantity, a trip-type enum and a deleted state. InitFromReader reads the columns by name and
 * casts the stored ints back to BusQuantidadeTipos and Deleteds. The insert list, FillProperties
 * and FillTypes describe the same four columns in order, and the update list puts ProdutoID in
 * front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusPasse (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusPasse : DBEntityBase<Sige3Database>
    {
        protected tblBusPasse()
        {
        }

        protected tblBusPasse(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// ProdutoID is the key, and ID forwards to it, so a pass shares its key with a product.
        /// </summary>
        public long ProdutoID { get; set; }
        public bool Activo { get; set; }
        public int Quantidade { get; set; }
        public global::QuabeLor.Business.Autocarros.BusQuantidadeTipos ViagensTipo { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoID; }
            set { ProdutoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProdutoID = dr.GetInt64(dr.GetOrdinal("ProdutoID"));
            Activo = dr.GetBoolean(dr.GetOrdinal("Activo"));
            Quantidade = dr.GetInt32(dr.GetOrdinal("Quantidade"));
            // ViagensTipo is stored as an int and cast to the enum without a range check. An int
            // with no named member still produces an enum value.
            ViagensTipo = (global::QuabeLor.Business.Autocarros.BusQuantidadeTipos)dr.GetInt32(dr.GetOrdinal("ViagensTipo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Four values: Activo as bool, Quantidade, then ViagensTipo and deleted each cast to
            // int. This matches FillTypes' bool, int, int, int.
            Parameters.Add(Activo);
            Parameters.Add(Quantidade);
            Parameters.Add((int)ViagensTipo);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key is ProdutoID, so an update list reads ProdutoID, Activo, Quantidade,
            // ViagensTipo, deleted.
            Parameters.Add(ProdutoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Activo", "Quantidade", "ViagensTipo", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(bool), typeof(int), typeof(int), typeof(int) });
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
            // A pass with ProdutoID 0 cannot be deleted.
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
