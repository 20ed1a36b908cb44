/*
 * Maps one tblProdutoGrupos row, a refProduto and refProdutoGrupo pair, between the reader and the
 * object. InitFromReader copies every column into its property. The three Fill methods build
 * parallel value, name and type lists that must stay aligned by index for insert and update. Both
 * save paths stamp PC and USR from the database object first, so values read from the row are
 * replaced on every save. UPD is read but never sent. ID is an alias of ProdutoGruposID and
 * decides CanDelete.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoGrupos (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoGrupos : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblProdutoGrupos
    {
        protected tblProdutoGrupos()
        {
        }

        protected tblProdutoGrupos(Sige3Database database) : base(database)
        {
        }

        public long PC { get; set; }
        public long ProdutoGruposID { get; set; }
        public long refProduto { get; set; }
        public long refProdutoGrupo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// The interface sees deleted as a plain int, so this explicit implementation casts to and
        /// from Deleteds; any int is accepted with no range check.
        /// </summary>
        int global::QuabeLor.Business.ItblProdutoGrupos.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return ProdutoGruposID; }
            set { ProdutoGruposID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            ProdutoGruposID = dr.GetInt64(dr.GetOrdinal("ProdutoGruposID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refProdutoGrupo = dr.GetInt64(dr.GetOrdinal("refProdutoGrupo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // All seven columns are read with no DBNull check, so the code has no path for a null
            // in any of them.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Overwrites PC and USR before adding them, so a caller cannot choose them;
            // FillParametersUpdate reuses this method and restamps them on update too.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(PC);
            Parameters.Add(refProduto);
            Parameters.Add(refProdutoGrupo);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, then the five insert values, so an update list has six entries
            // against five names and types: ProdutoGruposID, PC, refProduto, refProdutoGrupo, USR,
            // deleted.
            Parameters.Add(ProdutoGruposID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Index k here must name the value at index k of FillParametersInsert and the type at
            // index k of FillTypes; for example, index 4 is deleted, sent as an int.
            propriedades.AddRange(new[] { "PC", "refProduto", "refProdutoGrupo", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
