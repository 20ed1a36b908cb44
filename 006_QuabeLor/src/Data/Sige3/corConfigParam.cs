/*
 * Maps one corConfigParam row to an entity. The row holds a string Chave and a string Valor, two
 * references, refApp and refPosto, and the shared PC, USR, UPD and deleted columns. InitFromReader
 * fills the properties by column name. The Fill methods give the writer seven values with matching
 * names and types in a single positional order, and updates place ConfigParamID first. PC and USR
 * are refreshed from Database whenever parameters are built.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corConfigParam (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corConfigParam : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorConfigParam
    {
        protected corConfigParam()
        {
        }

        protected corConfigParam(Sige3Database database) : base(database)
        {
        }

        public string Chave { get; set; }
        public long ConfigParamID { get; set; }
        public long PC { get; set; }
        public long refApp { get; set; }
        public long refPosto { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public string Valor { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Exposes deleted to the interface as an int through casts.
        /// </summary>
        int global::QuabeLor.Business.IcorConfigParam.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return ConfigParamID; }
            set { ConfigParamID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Chave and Valor are the nullable columns here; both become null on DBNull.
            Chave = dr.IsDBNull(dr.GetOrdinal("Chave")) ? null : dr.GetString(dr.GetOrdinal("Chave"));
            ConfigParamID = dr.GetInt64(dr.GetOrdinal("ConfigParamID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refApp = dr.GetInt64(dr.GetOrdinal("refApp"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            Valor = dr.IsDBNull(dr.GetOrdinal("Valor")) ? null : dr.GetString(dr.GetOrdinal("Valor"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Also used by updates, so the entity's PC and USR are overwritten on every save.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Chave);
            Parameters.Add(PC);
            Parameters.Add(refApp);
            Parameters.Add(refPosto);
            Parameters.Add(USR);
            // Valor is sent after USR, so the two string columns are not grouped together;
            // FillProperties and FillTypes follow this same order.
            Parameters.Add(Valor);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends eight values: ConfigParamID, then Chave, PC, refApp, refPosto, USR,
            // Valor and deleted.
            Parameters.Add(ConfigParamID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Chave", "PC", "refApp", "refPosto", "USR", "Valor", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key as text, e.g. "7" for ConfigParamID 7.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A new object keeps ConfigParamID 0 and cannot be deleted.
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
