/*
 * Maps a tblPontosProduto row, a Credito for refProduto plus deleted, PC, UPD and USR, to
 * properties and back. Reads go by column name. Writes go by position in the order refProduto,
 * Credito, deleted, PC, USR, and update puts PontosProdutoID first. FillProperties and FillTypes
 * follow that same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPontosProduto (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPontosProduto : DBEntityBase<Sige3Database>
    {
        protected tblPontosProduto()
        {
        }

        protected tblPontosProduto(Sige3Database database) : base(database)
        {
        }

        public long PontosProdutoID { get; set; }
        public long refProduto { get; set; }
        public int Credito { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return PontosProdutoID; }
            set { PontosProdutoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PontosProdutoID = dr.GetInt64(dr.GetOrdinal("PontosProdutoID"));
            // refProduto, PC and USR map NULL to 0, so a NULL and a stored 0 look alike. After a
            // row with a NULL refProduto is read, a later write sends 0, not NULL.
            refProduto = dr.IsDBNull(dr.GetOrdinal("refProduto")) ? 0 : dr.GetInt64(dr.GetOrdinal("refProduto"));
            Credito = dr.GetInt32(dr.GetOrdinal("Credito"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Any 0 that PC and USR got from a NULL read is replaced here by Database values, on
            // insert and update alike.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refProduto);
            Parameters.Add(Credito);
            // Unlike most of the tables here, deleted sits third, between Credito and PC, matching
            // FillProperties and FillTypes.
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Six values on update: the key, then the five insert values.
            Parameters.Add(PontosProdutoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refProduto", "Credito", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            // Shows the key as text, e.g. "7" for PontosProdutoID 7.
            get { return PontosProdutoID.ToString(); }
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
