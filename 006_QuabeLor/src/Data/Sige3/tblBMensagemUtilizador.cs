/*
 * Maps a tblBMensagemUtilizador row, which holds a user reference, a message text, a day count and
 * a repeat count, to properties and back. InitFromReader reads each column by name.
 * FillParametersInsert builds the ordered values that FillProperties names and FillTypes types,
 * index for index. FillParametersUpdate prefixes the key. The validation members accept every
 * state.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBMensagemUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBMensagemUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblBMensagemUtilizador()
        {
        }

        protected tblBMensagemUtilizador(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// This key is also exposed through the ID override below.
        /// </summary>
        public long BMensagemUtilizadorID { get; set; }
        public long refUtilizador { get; set; }
        public string Mensagem { get; set; }
        public int NumeroDias { get; set; }
        public int Repeticoes { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return BMensagemUtilizadorID; }
            set { BMensagemUtilizadorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BMensagemUtilizadorID = dr.GetInt64(dr.GetOrdinal("BMensagemUtilizadorID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            // Mensagem is the only column allowed to be DBNull, and it becomes null. NumeroDias
            // and Repeticoes are read as plain ints with no range check.
            Mensagem = dr.IsDBNull(dr.GetOrdinal("Mensagem")) ? null : dr.GetString(dr.GetOrdinal("Mensagem"));
            NumeroDias = dr.GetInt32(dr.GetOrdinal("NumeroDias"));
            Repeticoes = dr.GetInt32(dr.GetOrdinal("Repeticoes"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The save path overwrites PC and USR from the database object, so values read from
            // the row are replaced before they are sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(Mensagem);
            Parameters.Add(NumeroDias);
            Parameters.Add(Repeticoes);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends 8 values: BMensagemUtilizadorID first, then the 7 insert values in the
            // same order.
            Parameters.Add(BMensagemUtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "Mensagem", "NumeroDias", "Repeticoes", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Position 1 is string for Mensagem. Positions 2 and 3 are the two counts. The final
            // int is the deleted value.
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric key as text, for example "7" for ID 7.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // True for any non-zero ID, negative ones included.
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
