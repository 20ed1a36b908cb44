/*
 * Maps a row assigning a cost centre and a PercentagemValor to one of several targets;
 * refUTilizador, refTurma, refTurmaCiclo, refAno and refUtilizadorGrupo are all present, with the
 * int Tipo stored beside them. InitFromReader reads all columns, and FillParametersInsert writes
 * the eleven non-key values with PC and USR taken from Database. FillParametersUpdate adds ID in
 * front, and FillProperties and FillTypes describe the eleven values in the same order.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCentroCustoUtilizadores: the cost centres of a user, class, cycle, school year or user group (Tipo: TiposCentroCusto) with the share of the value each takes (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCentroCustoUtilizadores : DBEntityBase<Sige3Database>
    {
        protected tblCentroCustoUtilizadores()
        {
        }

        protected tblCentroCustoUtilizadores(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        /// <summary>
        /// The spellings refcentrocusto and refUTilizador are also used as the reader column names
        /// and in FillProperties, so any rename has to be made in all three places.
        /// </summary>
        public long refcentrocusto { get; set; }
        public long refUTilizador { get; set; }
        public long refTurma { get; set; }
        public long refTurmaCiclo { get; set; }
        public long refAno { get; set; }
        public long refUtilizadorGrupo { get; set; }
        /// <summary>
        /// Tipo is a plain int, read and written as is; nothing here ties its value to which
        /// reference is filled.
        /// </summary>
        public int Tipo { get; set; }
        public double PercentagemValor { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // All columns, the five references included, are read with no DBNull check.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refcentrocusto = dr.GetInt64(dr.GetOrdinal("refcentrocusto"));
            refUTilizador = dr.GetInt64(dr.GetOrdinal("refUTilizador"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            refTurmaCiclo = dr.GetInt64(dr.GetOrdinal("refTurmaCiclo"));
            refAno = dr.GetInt64(dr.GetOrdinal("refAno"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            PercentagemValor = dr.GetDouble(dr.GetOrdinal("PercentagemValor"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // This is also reached through FillParametersUpdate, so updates restamp PC and USR
            // from Database as well; UPD is not written.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refcentrocusto);
            Parameters.Add(refUTilizador);
            Parameters.Add(refTurma);
            Parameters.Add(refTurmaCiclo);
            Parameters.Add(refAno);
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(Tipo);
            Parameters.Add(PercentagemValor);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Twelve values in all: ID followed by the eleven insert values, starting with
            // refcentrocusto and ending with deleted as int.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refcentrocusto", "refUTilizador", "refTurma", "refTurmaCiclo", "refAno", "refUtilizadorGrupo", "Tipo", "PercentagemValor", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Six longs, then int for Tipo, double for PercentagemValor, two longs and an int, one
            // for each name in FillProperties.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(double), typeof(long), typeof(long), typeof(int) });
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
