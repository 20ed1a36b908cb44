/*
 * Maps a row of tblImpressoraProduto, which links a refImpressora to a refProduto with two integer
 * settings, TamanhoImpressao and TipoImpressao, to an object and back. InitFromReader fills the
 * properties by column name. FillParametersInsert builds the seven positional parameters.
 * FillParametersUpdate puts the ID in front of them. FillProperties and FillTypes list the same
 * seven columns, so their order must follow the insert list exactly.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblImpressoraProduto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblImpressoraProduto : DBEntityBase<Sige3Database>
    {
        protected tblImpressoraProduto()
        {
        }

        protected tblImpressoraProduto(Sige3Database database) : base(database)
        {
        }

        public long ImpressoraProdutoID { get; set; }
        public long refImpressora { get; set; }
        public long refProduto { get; set; }
        public int TamanhoImpressao { get; set; }
        public int TipoImpressao { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ImpressoraProdutoID; }
            set { ImpressoraProdutoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ImpressoraProdutoID = dr.GetInt64(dr.GetOrdinal("ImpressoraProdutoID"));
            refImpressora = dr.GetInt64(dr.GetOrdinal("refImpressora"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            // TamanhoImpressao and TipoImpressao are read as 32-bit integers, matching the
            // typeof(int) entries in FillTypes.
            TamanhoImpressao = dr.GetInt32(dr.GetOrdinal("TamanhoImpressao"));
            TipoImpressao = dr.GetInt32(dr.GetOrdinal("TipoImpressao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR come from the database object, not from the caller, and the entity keeps
            // them after the call.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refImpressora);
            Parameters.Add(refProduto);
            // The two integer settings sit third and fourth. Moving them means moving the matching
            // entries in FillProperties and FillTypes too.
            Parameters.Add(TamanhoImpressao);
            Parameters.Add(TipoImpressao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has eight values: the ID, then refImpressora, refProduto,
            // TamanhoImpressao, TipoImpressao, PC, USR and deleted.
            Parameters.Add(ImpressoraProdutoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refImpressora", "refProduto", "TamanhoImpressao", "TipoImpressao", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The ID is used as the display text, for example "7" for ID 7.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Entities with an ID of 0 cannot be deleted.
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
