/*
 * Maps one tblBMensagem row to properties and back. InitFromReader fills every property by column
 * name. FillParametersInsert turns the editable fields into an ordered value list, and
 * FillParametersUpdate puts the key in front of that list. FillProperties and FillTypes give the
 * names and types of the same values at the same positions, so all three lists must be changed
 * together. Validation always passes, and only a non-zero ID can be deleted.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBMensagem (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBMensagem : DBEntityBase<Sige3Database>
    {
        protected tblBMensagem()
        {
        }

        protected tblBMensagem(Sige3Database database) : base(database)
        {
        }

        public long BMensagemID { get; set; }
        public string Nome { get; set; }
        public string Mensagem { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID and BMensagemID share one value, so setting either one changes both.
        /// </summary>
        public override long ID
        {
            get { return BMensagemID; }
            set { BMensagemID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BMensagemID = dr.GetInt64(dr.GetOrdinal("BMensagemID"));
            // Only the two text columns are checked for DBNull, which becomes null. The other
            // columns are read directly. UPD is loaded here but never appears in the parameter
            // lists.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Mensagem = dr.IsDBNull(dr.GetOrdinal("Mensagem")) ? null : dr.GetString(dr.GetOrdinal("Mensagem"));
            DataInicio = dr.GetDateTime(dr.GetOrdinal("DataInicio"));
            DataFim = dr.GetDateTime(dr.GetOrdinal("DataFim"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Every insert, and every update through FillParametersUpdate, overwrites PC and USR
            // with the database object's values, so anything a caller set there is lost.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Mensagem);
            Parameters.Add(DataInicio);
            Parameters.Add(DataFim);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, so an update sends 8 values: BMensagemID followed by the 7
            // insert values.
            Parameters.Add(BMensagemID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Mensagem", "DataInicio", "DataFim", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A new instance keeps the default ID of 0 and so reports false.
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
