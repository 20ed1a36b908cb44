/*
 * Maps a tblDominio row onto an entity: five nullable strings (Nome, Dominio, Caminho, Username,
 * Pass) plus refUtilizadorGrupo. InitFromReader turns NULL strings into null. The Fill methods
 * pass insert and update values to the base class in the order of the name and type lists, after
 * stamping PC and USR from the database. DisplayName shows Nome.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDominio (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDominio : DBEntityBase<Sige3Database>
    {
        protected tblDominio()
        {
        }

        protected tblDominio(Sige3Database database) : base(database)
        {
        }

        public long DominioID { get; set; }
        public string Nome { get; set; }
        public string Dominio { get; set; }
        public string Caminho { get; set; }
        public string Username { get; set; }
        public string Pass { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DominioID; }
            set { DominioID = value; }
        }

        /// <summary>
        /// Each string column is checked with IsDBNull and becomes null when NULL.
        /// refUtilizadorGrupo, PC, UPD, USR and deleted are read directly. The method always
        /// returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DominioID = dr.GetInt64(dr.GetOrdinal("DominioID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Dominio = dr.IsDBNull(dr.GetOrdinal("Dominio")) ? null : dr.GetString(dr.GetOrdinal("Dominio"));
            Caminho = dr.IsDBNull(dr.GetOrdinal("Caminho")) ? null : dr.GetString(dr.GetOrdinal("Caminho"));
            Username = dr.IsDBNull(dr.GetOrdinal("Username")) ? null : dr.GetString(dr.GetOrdinal("Username"));
            Pass = dr.IsDBNull(dr.GetOrdinal("Pass")) ? null : dr.GetString(dr.GetOrdinal("Pass"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Nine values: the five strings, then refUtilizadorGrupo, PC, USR and deleted. Null
        /// strings are added as null. PC and USR are replaced from Database before they are added.
        /// UPD is not sent.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Dominio);
            Parameters.Add(Caminho);
            Parameters.Add(Username);
            Parameters.Add(Pass);
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// DominioID comes first, then the nine insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(DominioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Dominio", "Caminho", "Username", "Pass", "refUtilizadorGrupo", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// Five string entries, then four integer-typed ones, matching FillProperties index for
        /// index.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Null if Nome was NULL in the row.
        /// </summary>
        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Unsaved rows, whose ID is 0, can't be deleted.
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
