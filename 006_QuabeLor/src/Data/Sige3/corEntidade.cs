/*
 * Maps one corEntidade row to properties and back. InitFromReader fills every property from a
 * reader by column name, and FillParametersInsert and FillParametersUpdate build the positional
 * value list used for writes. FillProperties and FillTypes describe that same value list name by
 * name and type by type, so the three lists must keep the same order and length (23 entries). Both
 * write paths restamp PC and USR from the database object before queueing values, so calling
 * either changes the instance. The explicit IcorEntidade.deleted exposes the enum as an int.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corEntidade (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corEntidade : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorEntidade
    {
        protected corEntidade()
        {
        }

        protected corEntidade(Sige3Database database) : base(database)
        {
        }

        public string CodigoPostal { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Unlike the other tables here, ID is its own column rather than an alias for a separate
        /// ...ID property. It is read from "ID" and sent only on update.
        /// </summary>
        public override long ID { get; set; }
        public string Localidade { get; set; }
        public byte[] Logo { get; set; }
        public string Morada { get; set; }
        public string MoradaFacturacao { get; set; }
        public string NIF { get; set; }
        public string Nome { get; set; }
        public string Pais { get; set; }
        public long PC { get; set; }
        public string Telefone { get; set; }
        /// <summary>
        /// UPD is read back but appears in neither parameter list, so changes made to it in code
        /// are not sent by these methods.
        /// </summary>
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public string Web { get; set; }
        public override Deleteds deleted { get; set; }
        public string Server { get; set; }
        public string DatabaseName { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int PortaDataServer { get; set; }
        public bool Principal { get; set; }
        public long refPlanoContrapartidaPrincipal { get; set; }
        public long refPlanoContrapartida { get; set; }
        /// <summary>
        /// Casts without range checks in both directions: an int with no matching Deleteds member
        /// is stored as-is, and reads give back the raw number.
        /// </summary>
        int global::QuabeLor.Business.IcorEntidade.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// Columns are looked up by name, so result-set column order doesn't matter, but every name
        /// must be present. Text and Logo columns turn DBNull into null. ID, PC, UPD, USR, deleted,
        /// PortaDataServer, Principal and the two refPlanoContrapartida columns have no null check
        /// and must hold a value. Always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CodigoPostal = dr.IsDBNull(dr.GetOrdinal("CodigoPostal")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostal"));
            Email = dr.IsDBNull(dr.GetOrdinal("Email")) ? null : dr.GetString(dr.GetOrdinal("Email"));
            Fax = dr.IsDBNull(dr.GetOrdinal("Fax")) ? null : dr.GetString(dr.GetOrdinal("Fax"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Localidade = dr.IsDBNull(dr.GetOrdinal("Localidade")) ? null : dr.GetString(dr.GetOrdinal("Localidade"));
            // Logo is taken through GetValue and cast, so the column has to yield a byte[].
            Logo = dr.IsDBNull(dr.GetOrdinal("Logo")) ? null : (byte[])dr.GetValue(dr.GetOrdinal("Logo"));
            Morada = dr.IsDBNull(dr.GetOrdinal("Morada")) ? null : dr.GetString(dr.GetOrdinal("Morada"));
            MoradaFacturacao = dr.IsDBNull(dr.GetOrdinal("MoradaFacturacao")) ? null : dr.GetString(dr.GetOrdinal("MoradaFacturacao"));
            NIF = dr.IsDBNull(dr.GetOrdinal("NIF")) ? null : dr.GetString(dr.GetOrdinal("NIF"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Pais = dr.IsDBNull(dr.GetOrdinal("Pais")) ? null : dr.GetString(dr.GetOrdinal("Pais"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            Telefone = dr.IsDBNull(dr.GetOrdinal("Telefone")) ? null : dr.GetString(dr.GetOrdinal("Telefone"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            Web = dr.IsDBNull(dr.GetOrdinal("Web")) ? null : dr.GetString(dr.GetOrdinal("Web"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            Server = dr.IsDBNull(dr.GetOrdinal("Server")) ? null : dr.GetString(dr.GetOrdinal("Server"));
            DatabaseName = dr.IsDBNull(dr.GetOrdinal("DatabaseName")) ? null : dr.GetString(dr.GetOrdinal("DatabaseName"));
            Username = dr.IsDBNull(dr.GetOrdinal("Username")) ? null : dr.GetString(dr.GetOrdinal("Username"));
            Password = dr.IsDBNull(dr.GetOrdinal("Password")) ? null : dr.GetString(dr.GetOrdinal("Password"));
            PortaDataServer = dr.GetInt32(dr.GetOrdinal("PortaDataServer"));
            Principal = dr.GetBoolean(dr.GetOrdinal("Principal"));
            refPlanoContrapartidaPrincipal = dr.GetInt64(dr.GetOrdinal("refPlanoContrapartidaPrincipal"));
            refPlanoContrapartida = dr.GetInt64(dr.GetOrdinal("refPlanoContrapartida"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are stamped first so that the values added below are the current ones;
            // the entity keeps them afterwards.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(CodigoPostal);
            Parameters.Add(Email);
            Parameters.Add(Fax);
            Parameters.Add(Localidade);
            Parameters.Add(Logo);
            Parameters.Add(Morada);
            Parameters.Add(MoradaFacturacao);
            Parameters.Add(NIF);
            Parameters.Add(Nome);
            Parameters.Add(Pais);
            Parameters.Add(PC);
            Parameters.Add(Telefone);
            Parameters.Add(USR);
            Parameters.Add(Web);
            // The enum goes in as its int value, matching typeof(int) at the same slot in
            // FillTypes.
            Parameters.Add((int)deleted);
            Parameters.Add(Server);
            Parameters.Add(DatabaseName);
            Parameters.Add(Username);
            Parameters.Add(Password);
            Parameters.Add(PortaDataServer);
            Parameters.Add(Principal);
            Parameters.Add(refPlanoContrapartidaPrincipal);
            Parameters.Add(refPlanoContrapartida);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID is prepended, so the update list is 24 values long and every insert value sits
            // one slot later. For example, Nome moves from index 8 to 9.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Names line up one-to-one with FillParametersInsert; ID and UPD are absent.
            propriedades.AddRange(new[] { "CodigoPostal", "Email", "Fax", "Localidade", "Logo", "Morada", "MoradaFacturacao", "NIF", "Nome", "Pais", "PC", "Telefone", "USR", "Web", "deleted", "Server", "DatabaseName", "Username", "Password", "PortaDataServer", "Principal", "refPlanoContrapartidaPrincipal", "refPlanoContrapartida" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Types follow the same slots. For example, Logo at index 4 is byte[] and deleted at
            // index 14 is int.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(byte[]), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(long), typeof(string), typeof(long), typeof(string), typeof(int), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(bool), typeof(long), typeof(long) });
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
        /// An entity whose ID is still the default 0 cannot be deleted.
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
