/*
 * Maps one corRedeEthernet row to and from the database for the DBEntityBase machinery.
 * InitFromReader copies a result row into the properties by column name. FillParametersInsert and
 * FillParametersUpdate build the positional value list used for writing, and FillProperties and
 * FillTypes describe that same list by name and by type. Those three lists must keep the same
 * order and length, fourteen entries here, or names, types and values pair up wrongly. ID and UPD
 * are read from the row but are never part of the insert list.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corRedeEthernet (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corRedeEthernet : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorRedeEthernet
    {
        protected corRedeEthernet()
        {
        }

        protected corRedeEthernet(Sige3Database database) : base(database)
        {
        }

        public bool AcessosMultiplos { get; set; }
        public override long ID { get; set; }
        public string IP { get; set; }
        public int LerNCartao { get; set; }
        public int Modo { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public int Porto { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public long refPosto { get; set; }
        public long refAcessoPonto { get; set; }
        public long refRefeitorio { get; set; }
        public long refSala { get; set; }
        public int Sentido { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Exposes the enum-typed deleted flag to the business interface as a plain int. Both
        /// directions are casts, so an int with no matching Deleteds member is stored as it is.
        /// </summary>
        int global::QuabeLor.Business.IcorRedeEthernet.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessosMultiplos = dr.GetBoolean(dr.GetOrdinal("AcessosMultiplos"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // IP and Nome are the only columns checked for DBNull, and they may end up null. Every
            // other column is read directly, so those columns are expected to hold a value.
            IP = dr.IsDBNull(dr.GetOrdinal("IP")) ? null : dr.GetString(dr.GetOrdinal("IP"));
            LerNCartao = dr.GetInt32(dr.GetOrdinal("LerNCartao"));
            Modo = dr.GetInt32(dr.GetOrdinal("Modo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            Porto = dr.GetInt32(dr.GetOrdinal("Porto"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            refAcessoPonto = dr.GetInt64(dr.GetOrdinal("refAcessoPonto"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            refSala = dr.GetInt64(dr.GetOrdinal("refSala"));
            Sentido = dr.GetInt32(dr.GetOrdinal("Sentido"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are taken from the database before they are added. Any value a caller set
            // is overwritten on every insert and on every update, because update reuses this
            // method.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(AcessosMultiplos);
            Parameters.Add(IP);
            Parameters.Add(LerNCartao);
            Parameters.Add(Modo);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(Porto);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            Parameters.Add(refPosto);
            Parameters.Add(refAcessoPonto);
            Parameters.Add(refRefeitorio);
            Parameters.Add(refSala);
            Parameters.Add(Sentido);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID goes first, so the update list has fifteen values: ID at position 0, then the
            // fourteen insert values, each shifted by one.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The names match FillParametersInsert one for one. ID and UPD do not appear.
            propriedades.AddRange(new[] { "AcessosMultiplos", "IP", "LerNCartao", "Modo", "Nome", "PC", "Porto", "USR", "deleted", "refPosto", "refAcessoPonto", "refRefeitorio", "refSala", "Sentido" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The types follow the name order. For example, deleted is int because it is added as
            // (int)deleted, and PC and USR are long.
            tipos.AddRange(new[] { typeof(bool), typeof(string), typeof(int), typeof(int), typeof(string), typeof(long), typeof(int), typeof(long), typeof(int), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Can be null, because Nome is read as null from a DBNull column.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A row whose ID is still 0, the default for a new object, reports that it cannot be
            // deleted.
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
