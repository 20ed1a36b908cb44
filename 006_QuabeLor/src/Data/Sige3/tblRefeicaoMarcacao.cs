/*
 * Maps one meal booking row. InitFromReader loads it by column name, and the write path builds
 * positional values through FillParametersInsert, with FillParametersUpdate putting ID in front.
 * FillProperties and FillTypes list the same fourteen columns in the same order as the insert
 * values, so the three lists must be edited together. USR is not taken from the caller; it is
 * restamped from the database on every insert or update.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicaoMarcacao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoMarcacao : DBEntityBase<Sige3Database>
    {
        protected tblRefeicaoMarcacao()
        {
        }

        protected tblRefeicaoMarcacao(Sige3Database database) : base(database)
        {
        }

        public long refUtilizador { get; set; }
        public long refRefeitorio { get; set; }
        public long refPeriodo { get; set; }
        public long refProduto { get; set; }
        public DateTime Data { get; set; }
        public int Quant { get; set; }
        public long USR { get; set; }
        public bool IsMulta { get; set; }
        public long refCiclo { get; set; }
        public long refDocumentoLinha { get; set; }
        public override long ID { get; set; }
        public long refEscalao { get; set; }
        public long refUtilizadorClasse { get; set; }
        /// <summary>
        /// Tipo and deleted are enums that the table holds as int.
        /// </summary>
        public global::QuabeLor.Business.Refeicoes.RefeicaoMarcacaoTipos Tipo { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Reads every column by name, with no NULL checks. Tipo and deleted are converted from int
        /// by a plain cast, so a number with no enum name still becomes an enum value.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            refPeriodo = dr.GetInt64(dr.GetOrdinal("refPeriodo"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Quant = dr.GetInt32(dr.GetOrdinal("Quant"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            IsMulta = dr.GetBoolean(dr.GetOrdinal("IsMulta"));
            refCiclo = dr.GetInt64(dr.GetOrdinal("refCiclo"));
            refDocumentoLinha = dr.GetInt64(dr.GetOrdinal("refDocumentoLinha"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refUtilizadorClasse = dr.GetInt64(dr.GetOrdinal("refUtilizadorClasse"));
            Tipo = (global::QuabeLor.Business.Refeicoes.RefeicaoMarcacaoTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Overwrites USR with Database.GetUSR() before adding it. FillParametersUpdate calls
            // this method too, so an update also replaces the stored user.
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refRefeitorio);
            Parameters.Add(refPeriodo);
            Parameters.Add(refProduto);
            Parameters.Add(Data);
            Parameters.Add(Quant);
            Parameters.Add(USR);
            Parameters.Add(IsMulta);
            Parameters.Add(refCiclo);
            Parameters.Add(refDocumentoLinha);
            Parameters.Add(refEscalao);
            Parameters.Add(refUtilizadorClasse);
            Parameters.Add((int)Tipo);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID goes first, then the fourteen insert values, giving fifteen values while
            // FillProperties lists fourteen names. ID is never part of the insert list.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refRefeitorio", "refPeriodo", "refProduto", "Data", "Quant", "USR", "IsMulta", "refCiclo", "refDocumentoLinha", "refEscalao", "refUtilizadorClasse", "Tipo", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Position by position: four longs, then Data, Quant, USR and IsMulta, then four
            // longs, then Tipo and deleted as int. This mirrors FillParametersInsert.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(int), typeof(long), typeof(bool), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the ID as text, so an object whose ID was never set shows "0".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only rows with a nonzero ID can be deleted.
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
