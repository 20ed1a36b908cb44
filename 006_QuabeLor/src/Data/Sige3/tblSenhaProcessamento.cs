/*
 * Maps one tblSenhaProcessamento row to an entity and back. InitFromReader fills every field by
 * column name. FillParametersInsert stamps PC and USR from the database and then lists fourteen
 * values in a fixed order; FillParametersUpdate puts the key in front of that same list.
 * FillProperties and FillTypes describe those fourteen values by name and type, so all four lists
 * must change together. UPD is read but never written here.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSenhaProcessamento (batches of meal vouchers; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSenhaProcessamento : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// Lets a concrete subclass be built without a database, as
        /// tblSenhaProcessamentoList.CreateItem does before it calls CreateDatabase.
        /// </summary>
        protected tblSenhaProcessamento()
        {
        }

        protected tblSenhaProcessamento(Sige3Database database) : base(database)
        {
        }

        public long SenhaProcessamentoID { get; set; }
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        public int Tipo { get; set; }
        public int TotalSenhas { get; set; }
        public long refPlano { get; set; }
        public long refDocumento { get; set; }
        public string ClienteNome { get; set; }
        public string ClienteNIF { get; set; }
        public string ClienteMorada { get; set; }
        public string ClienteLocalidade { get; set; }
        public string ClienteCP { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Exposes SenhaProcessamentoID under the generic ID name, so CanDelete and the update key
        /// use the same value.
        /// </summary>
        public override long ID
        {
            get { return SenhaProcessamentoID; }
            set { SenhaProcessamentoID = value; }
        }

        /// <summary>
        /// Columns are found by name, so their order in the result set does not matter, but every
        /// named column must be present. Nullable text columns become null on DBNull; numeric and
        /// date columns are read without a null check.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            SenhaProcessamentoID = dr.GetInt64(dr.GetOrdinal("SenhaProcessamentoID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            TotalSenhas = dr.GetInt32(dr.GetOrdinal("TotalSenhas"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            ClienteNome = dr.IsDBNull(dr.GetOrdinal("ClienteNome")) ? null : dr.GetString(dr.GetOrdinal("ClienteNome"));
            ClienteNIF = dr.IsDBNull(dr.GetOrdinal("ClienteNIF")) ? null : dr.GetString(dr.GetOrdinal("ClienteNIF"));
            ClienteMorada = dr.IsDBNull(dr.GetOrdinal("ClienteMorada")) ? null : dr.GetString(dr.GetOrdinal("ClienteMorada"));
            ClienteLocalidade = dr.IsDBNull(dr.GetOrdinal("ClienteLocalidade")) ? null : dr.GetString(dr.GetOrdinal("ClienteLocalidade"));
            ClienteCP = dr.IsDBNull(dr.GetOrdinal("ClienteCP")) ? null : dr.GetString(dr.GetOrdinal("ClienteCP"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Appends exactly fourteen values in FillProperties order. It first overwrites PC and USR
        /// on the entity with the database's values, so anything a caller set there is replaced on
        /// every insert and update.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Data);
            Parameters.Add(Tipo);
            Parameters.Add(TotalSenhas);
            Parameters.Add(refPlano);
            Parameters.Add(refDocumento);
            Parameters.Add(ClienteNome);
            Parameters.Add(ClienteNIF);
            Parameters.Add(ClienteMorada);
            Parameters.Add(ClienteLocalidade);
            Parameters.Add(ClienteCP);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key goes first, then the fourteen insert values, making fifteen parameters.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(SenhaProcessamentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Data", "Tipo", "TotalSenhas", "refPlano", "refDocumento", "ClienteNome", "ClienteNIF", "ClienteMorada", "ClienteLocalidade", "ClienteCP", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Position by position this matches FillProperties, e.g. the last entry is int because
            // deleted is sent as its integer value, not as the enum.
            tipos.AddRange(new[] { typeof(string), typeof(DateTime), typeof(int), typeof(int), typeof(long), typeof(long), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// An unsaved entity still has ID 0 and cannot be deleted; any nonzero ID, e.g. 17, returns
        /// true.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// No validation is done: NoError is always true and ErrorMsg always returns an empty
        /// string.
        /// </summary>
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
