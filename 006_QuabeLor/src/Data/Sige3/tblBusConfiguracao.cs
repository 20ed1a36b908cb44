/*
 * Maps one row of tblBusConfiguracao, a named text setting with a value and an observation.
 * InitFromReader reads the columns by name and turns database nulls in the three text columns into
 * null strings. The insert list, FillProperties and FillTypes describe the same four columns in
 * order, and the update list puts ID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusConfiguracao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusConfiguracao : DBEntityBase<Sige3Database>
    {
        protected tblBusConfiguracao()
        {
        }

        protected tblBusConfiguracao(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        /// <summary>
        /// ConfigName, ConfigValue and Obs can each be null after a read, so callers must allow for
        /// a missing value.
        /// </summary>
        public string ConfigName { get; set; }
        public string ConfigValue { get; set; }
        public string Obs { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            ConfigName = dr.IsDBNull(dr.GetOrdinal("ConfigName")) ? null : dr.GetString(dr.GetOrdinal("ConfigName"));
            ConfigValue = dr.IsDBNull(dr.GetOrdinal("ConfigValue")) ? null : dr.GetString(dr.GetOrdinal("ConfigValue"));
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Four values in the order ConfigName, ConfigValue, Obs, deleted. The first three are
            // declared as string in FillTypes and deleted is sent as an int.
            Parameters.Add(ConfigName);
            Parameters.Add(ConfigValue);
            Parameters.Add(Obs);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For key 2 the update list is 2, ConfigName, ConfigValue, Obs, deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "ConfigName", "ConfigValue", "Obs", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName is null whenever ConfigName was null in the row.
            get { return ConfigName; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Settings that were never saved keep ID 0 and cannot be deleted.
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
