/*
 * Maps a product-restriction row to an entity and back. The row holds a product reference, an
 * integer Tipo, eight reference columns, and the PC, UPD and USR audit columns. InitFromReader
 * copies every column by name. FillParametersInsert, FillProperties and FillTypes give the
 * thirteen writable columns as parallel lists in one order, and FillParametersUpdate puts
 * ProdutoRestricaoID in front of them. PC and USR are restamped from the database object on each
 * write, while UPD is only read back.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoRestricao (who may (or may not) buy a product: a user, group, tier, class, year, cycle, user class or warehouse; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoRestricao : DBEntityBase<Sige3Database>
    {
        protected tblProdutoRestricao()
        {
        }

        protected tblProdutoRestricao(Sige3Database database) : base(database)
        {
        }

        public long ProdutoRestricaoID { get; set; }
        public long refProduto { get; set; }
        /// <summary>
        /// Tipo is a plain int, and it is the only int among the writable columns apart from
        /// deleted, which matches typeof(int) at its place in FillTypes.
        /// </summary>
        public int Tipo { get; set; }
        public long refUtilizador { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public long refEscalao { get; set; }
        public long refClasse { get; set; }
        public long refAno { get; set; }
        public long refCiclo { get; set; }
        public long refTurma { get; set; }
        public long refArmazem { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoRestricaoID; }
            set { ProdutoRestricaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProdutoRestricaoID = dr.GetInt64(dr.GetOrdinal("ProdutoRestricaoID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refClasse = dr.GetInt64(dr.GetOrdinal("refClasse"));
            refAno = dr.GetInt64(dr.GetOrdinal("refAno"));
            refCiclo = dr.GetInt64(dr.GetOrdinal("refCiclo"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            refArmazem = dr.GetInt64(dr.GetOrdinal("refArmazem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are first overwritten with Database.GetPC() and GetUSR(). The thirteen values
        /// must keep this order: refProduto, Tipo, the eight references from refUtilizador to
        /// refArmazem, then PC, USR and deleted. FillProperties and FillTypes give names and types
        /// by position.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refProduto);
            Parameters.Add(Tipo);
            Parameters.Add(refUtilizador);
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(refEscalao);
            Parameters.Add(refClasse);
            Parameters.Add(refAno);
            Parameters.Add(refCiclo);
            Parameters.Add(refTurma);
            Parameters.Add(refArmazem);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// ID comes first, then the thirteen insert values, fourteen in all, so an update restamps
        /// PC and USR too.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ProdutoRestricaoID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// The name at index i here belongs to the value at index i of FillParametersInsert and the
        /// type at index i of FillTypes, so adding a column means changing all three lists.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refProduto", "Tipo", "refUtilizador", "refUtilizadorGrupo", "refEscalao", "refClasse", "refAno", "refCiclo", "refTurma", "refArmazem", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ProdutoRestricaoID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// A row whose ID is 0, such as one not yet inserted, can't be deleted.
        /// </summary>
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
