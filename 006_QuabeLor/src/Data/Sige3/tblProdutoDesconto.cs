/*
 * Maps one discount row of a product, with a Tipo, a Desconto value and seven reference ids, to an
 * object and back. InitFromReader reads by column name. FillParametersInsert, FillProperties and
 * FillTypes list the thirteen written columns in one shared order, and FillParametersUpdate sends
 * the id ahead of them. PC and USR are replaced with values from Database on every write, while
 * UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoDesconto (discounts of a product by user, group, tier, cycle, year, class or user class; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoDesconto : DBEntityBase<Sige3Database>
    {
        protected tblProdutoDesconto()
        {
        }

        protected tblProdutoDesconto(Sige3Database database) : base(database)
        {
        }

        public long ProdutoDescontoID { get; set; }
        public long refProduto { get; set; }
        /// <summary>
        /// A plain int. Nothing here ties its value to which reference ids are set.
        /// </summary>
        public int Tipo { get; set; }
        public double Desconto { get; set; }
        public long refUtilizador { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public long refEscalao { get; set; }
        public long refCiclo { get; set; }
        public long refAno { get; set; }
        public long refTurma { get; set; }
        public long refUtilizadorClasse { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoDescontoID; }
            set { ProdutoDescontoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProdutoDescontoID = dr.GetInt64(dr.GetOrdinal("ProdutoDescontoID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            Desconto = dr.GetDouble(dr.GetOrdinal("Desconto"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refCiclo = dr.GetInt64(dr.GetOrdinal("refCiclo"));
            refAno = dr.GetInt64(dr.GetOrdinal("refAno"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            refUtilizadorClasse = dr.GetInt64(dr.GetOrdinal("refUtilizadorClasse"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Updates also run this method through FillParametersUpdate, so an update too stamps
            // the current PC and USR.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The order must match FillProperties and FillTypes position by position. For example,
            // position 3 is Desconto, typed double, and positions 4 to 12 are all longs, from
            // refUtilizador through USR.
            Parameters.Add(refProduto);
            Parameters.Add(Tipo);
            Parameters.Add(Desconto);
            Parameters.Add(refUtilizador);
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(refEscalao);
            Parameters.Add(refCiclo);
            Parameters.Add(refAno);
            Parameters.Add(refTurma);
            Parameters.Add(refUtilizadorClasse);
            Parameters.Add(PC);
            Parameters.Add(USR);
            // deleted goes last as an int, matching the final typeof(int).
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // With the id first, the update list has 14 entries against 13 property names.
            Parameters.Add(ProdutoDescontoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refProduto", "Tipo", "Desconto", "refUtilizador", "refUtilizadorGrupo", "refEscalao", "refCiclo", "refAno", "refTurma", "refUtilizadorClasse", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(double), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the row id, not the discount value.
            get { return ProdutoDescontoID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An unsaved entity has ID 0 and cannot be deleted.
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
