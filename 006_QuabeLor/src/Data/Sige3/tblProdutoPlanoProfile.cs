/*
 * Maps a tblProdutoPlanoProfile row, a Nome with eight refPlano references and a ContaTipo,
 * between the reader and the object. InitFromReader fills all fields and turns a DBNull Nome into
 * null. FillParametersInsert, FillProperties and FillTypes then describe the same thirteen columns
 * in one order, and the update path extends it by putting the ProdutoPlanoProfileID key first.
 * Each save restamps PC and USR from the database object, while UPD is read and never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoPlanoProfile (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoPlanoProfile : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblProdutoPlanoProfile
    {
        protected tblProdutoPlanoProfile()
        {
        }

        protected tblProdutoPlanoProfile(Sige3Database database) : base(database)
        {
        }

        public string Nome { get; set; }
        public long PC { get; set; }
        public long ProdutoPlanoProfileID { get; set; }
        /// <summary>
        /// The eight refPlano references are longs handled as one fixed block in every method, so a
        /// new one must go in at the same position in the parameter, name and type lists.
        /// </summary>
        public long refPlanoCompra { get; set; }
        public long refPlanoCompraDev { get; set; }
        public long refPlanoCompraIva { get; set; }
        public long refPlanoCusto { get; set; }
        public long refPlanoVenda { get; set; }
        public long refPlanoVendaDev { get; set; }
        public long refPlanoVendaIva { get; set; }
        public long refPlanoVendaSub { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public int ContaTipo { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoPlanoProfileID; }
            set { ProdutoPlanoProfileID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Nome is the only column with a DBNull check; the other fourteen are read directly.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            ProdutoPlanoProfileID = dr.GetInt64(dr.GetOrdinal("ProdutoPlanoProfileID"));
            refPlanoCompra = dr.GetInt64(dr.GetOrdinal("refPlanoCompra"));
            refPlanoCompraDev = dr.GetInt64(dr.GetOrdinal("refPlanoCompraDev"));
            refPlanoCompraIva = dr.GetInt64(dr.GetOrdinal("refPlanoCompraIva"));
            refPlanoCusto = dr.GetInt64(dr.GetOrdinal("refPlanoCusto"));
            refPlanoVenda = dr.GetInt64(dr.GetOrdinal("refPlanoVenda"));
            refPlanoVendaDev = dr.GetInt64(dr.GetOrdinal("refPlanoVendaDev"));
            refPlanoVendaIva = dr.GetInt64(dr.GetOrdinal("refPlanoVendaIva"));
            refPlanoVendaSub = dr.GetInt64(dr.GetOrdinal("refPlanoVendaSub"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // ContaTipo is read as an int and kept as a raw number; no enum or range is applied.
            ContaTipo = dr.GetInt32(dr.GetOrdinal("ContaTipo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR come from the database object on each save, replacing values read from
            // the row.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Nome leads the list, ahead of PC, so index 0 holds a string that may be null and
            // index 1 holds the PC just stamped.
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(refPlanoCompra);
            Parameters.Add(refPlanoCompraDev);
            Parameters.Add(refPlanoCompraIva);
            Parameters.Add(refPlanoCusto);
            Parameters.Add(refPlanoVenda);
            Parameters.Add(refPlanoVendaDev);
            Parameters.Add(refPlanoVendaIva);
            Parameters.Add(refPlanoVendaSub);
            Parameters.Add(USR);
            // ContaTipo sits after USR at index 11 and is typed int in FillTypes, followed by
            // deleted at index 12.
            Parameters.Add(ContaTipo);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends fourteen entries: the key, then the thirteen insert values.
            Parameters.Add(ProdutoPlanoProfileID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "PC", "refPlanoCompra", "refPlanoCompraDev", "refPlanoCompraIva", "refPlanoCusto", "refPlanoVenda", "refPlanoVendaDev", "refPlanoVendaIva", "refPlanoVendaSub", "USR", "ContaTipo", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Must read string, ten longs (PC, the eight references, USR), then int and int,
            // matching the thirteen names in FillProperties one for one.
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Nome, which is null when the column was DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false only for an ID of 0.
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
