/*
 * Maps a tblTabelaCodigo row, which stores a Codigo text against NomeTabela and refID, to an
 * entity and back. InitFromReader reads by column name and turns DBNull into null for the text
 * columns and into 0 for refID, PC and USR. FillParametersInsert stamps PC and USR and sends six
 * values; FillParametersUpdate puts the key first. FillProperties and FillTypes follow the same
 * order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTabelaCodigo: um código numérico dado a uma entidade (refID) da tabela NomeTabela (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTabelaCodigo : DBEntityBase<Sige3Database>
    {
        protected tblTabelaCodigo()
        {
        }

        protected tblTabelaCodigo(Sige3Database database) : base(database)
        {
        }

        public long TabelaCodigoID { get; set; }
        public string NomeTabela { get; set; }
        public long refID { get; set; }
        public string Codigo { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return TabelaCodigoID; }
            set { TabelaCodigoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            TabelaCodigoID = dr.GetInt64(dr.GetOrdinal("TabelaCodigoID"));
            NomeTabela = dr.IsDBNull(dr.GetOrdinal("NomeTabela")) ? null : dr.GetString(dr.GetOrdinal("NomeTabela"));
            // A NULL refID and a stored 0 both read as 0, and a save then sends 0.
            refID = dr.IsDBNull(dr.GetOrdinal("refID")) ? 0 : dr.GetInt64(dr.GetOrdinal("refID"));
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            // UPD is the only nullable-looking audit column read without a DBNull check.
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        /// <summary>
        /// The order is NomeTabela, refID, Codigo, deleted, PC, USR, matching FillProperties and
        /// FillTypes. PC and USR are overwritten from the database first.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(NomeTabela);
            Parameters.Add(refID);
            Parameters.Add(Codigo);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Seven parameters: the key, then the six insert values.
            Parameters.Add(TabelaCodigoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "NomeTabela", "refID", "Codigo", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(string), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            // Null when the Codigo column was DBNull.
            get { return Codigo; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // False for an unsaved entity with ID 0.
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
