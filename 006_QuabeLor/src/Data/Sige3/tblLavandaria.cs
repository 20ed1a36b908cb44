/*
 * Maps a row of tblLavandaria, which holds a name, an IP string, an integer port and a
 * refTipoDocumentoSerie reference, to an object and back. InitFromReader reads the columns by
 * name. FillParametersInsert builds seven positional parameters, and FillParametersUpdate puts the
 * ID in front of them. FillProperties and FillTypes must keep the same seven-column order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblLavandaria (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblLavandaria : DBEntityBase<Sige3Database>
    {
        protected tblLavandaria()
        {
        }

        protected tblLavandaria(Sige3Database database) : base(database)
        {
        }

        public long LavandariaID { get; set; }
        public string Nome { get; set; }
        public string IP { get; set; }
        public int Porto { get; set; }
        public long refTipoDocumentoSerie { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return LavandariaID; }
            set { LavandariaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            LavandariaID = dr.GetInt64(dr.GetOrdinal("LavandariaID"));
            // Nome and IP become null when the column is null. DisplayName can then return null.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            IP = dr.IsDBNull(dr.GetOrdinal("IP")) ? null : dr.GetString(dr.GetOrdinal("IP"));
            // Porto and refTipoDocumentoSerie have no null check, so those columns must hold
            // values.
            Porto = dr.GetInt32(dr.GetOrdinal("Porto"));
            refTipoDocumentoSerie = dr.GetInt64(dr.GetOrdinal("refTipoDocumentoSerie"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Building parameters rewrites PC and USR on the entity from the database object.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(IP);
            // Porto is sent as an int, matching the typeof(int) third entry in FillTypes.
            Parameters.Add(Porto);
            Parameters.Add(refTipoDocumentoSerie);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has eight values: LavandariaID, Nome, IP, Porto,
            // refTipoDocumentoSerie, PC, USR, deleted.
            Parameters.Add(LavandariaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "IP", "Porto", "refTipoDocumentoSerie", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // A null Nome gives a null display name.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0 blocks deletion.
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
