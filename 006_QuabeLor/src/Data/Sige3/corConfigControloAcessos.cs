/*
 * Maps one corConfigControloAcessos row to an entity. The row is made of boolean switches, integer
 * tolerances, a product reference and a DateTime, plus the PC, USR, UPD and deleted columns shared
 * with the sibling tables. InitFromReader copies every column by name. FillParametersInsert,
 * FillProperties and FillTypes describe the same fourteen written columns in one positional order,
 * so a change to one list must be made to all three. PC and USR are refreshed from Database each
 * time parameters are built.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corConfigControloAcessos (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corConfigControloAcessos : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorConfigControloAcessos
    {
        protected corConfigControloAcessos()
        {
        }

        protected corConfigControloAcessos(Sige3Database database) : base(database)
        {
        }

        public long ConfigID { get; set; }
        public long PC { get; set; }
        public bool ProlongActive { get; set; }
        public long ProlongRefProduto { get; set; }
        public int ProlongTolerancia { get; set; }
        public bool SaidaAutoActive { get; set; }
        public DateTime SaidaAutoHora { get; set; }
        public bool SMSActive { get; set; }
        public int SMSTolerancia { get; set; }
        public bool SoControlaSaidas { get; set; }
        public int ToleranciaEntrada { get; set; }
        public int ToleranciaSaida { get; set; }
        public bool ToleranciaSaidaActive { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// The interface sees deleted as an int; the class keeps the Deleteds enum.
        /// </summary>
        int global::QuabeLor.Business.IcorConfigControloAcessos.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return ConfigID; }
            set { ConfigID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // No column here goes through IsDBNull; every value is taken straight from the reader.
            ConfigID = dr.GetInt64(dr.GetOrdinal("ConfigID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            ProlongActive = dr.GetBoolean(dr.GetOrdinal("ProlongActive"));
            ProlongRefProduto = dr.GetInt64(dr.GetOrdinal("ProlongRefProduto"));
            ProlongTolerancia = dr.GetInt32(dr.GetOrdinal("ProlongTolerancia"));
            SaidaAutoActive = dr.GetBoolean(dr.GetOrdinal("SaidaAutoActive"));
            SaidaAutoHora = dr.GetDateTime(dr.GetOrdinal("SaidaAutoHora"));
            SMSActive = dr.GetBoolean(dr.GetOrdinal("SMSActive"));
            SMSTolerancia = dr.GetInt32(dr.GetOrdinal("SMSTolerancia"));
            SoControlaSaidas = dr.GetBoolean(dr.GetOrdinal("SoControlaSaidas"));
            ToleranciaEntrada = dr.GetInt32(dr.GetOrdinal("ToleranciaEntrada"));
            ToleranciaSaida = dr.GetInt32(dr.GetOrdinal("ToleranciaSaida"));
            ToleranciaSaidaActive = dr.GetBoolean(dr.GetOrdinal("ToleranciaSaidaActive"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Also runs for updates through FillParametersUpdate, so the stored PC and USR on the
            // entity are replaced on every save.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Fourteen values in the order of FillProperties: PC, the Prolong, SaidaAuto, SMS and
            // tolerance settings, USR, and deleted as an int. ConfigID and UPD are left out.
            Parameters.Add(PC);
            Parameters.Add(ProlongActive);
            Parameters.Add(ProlongRefProduto);
            Parameters.Add(ProlongTolerancia);
            Parameters.Add(SaidaAutoActive);
            Parameters.Add(SaidaAutoHora);
            Parameters.Add(SMSActive);
            Parameters.Add(SMSTolerancia);
            Parameters.Add(SoControlaSaidas);
            Parameters.Add(ToleranciaEntrada);
            Parameters.Add(ToleranciaSaida);
            Parameters.Add(ToleranciaSaidaActive);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends fifteen values, with ConfigID ahead of the fourteen insert values.
            Parameters.Add(ConfigID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "ProlongActive", "ProlongRefProduto", "ProlongTolerancia", "SaidaAutoActive", "SaidaAutoHora", "SMSActive", "SMSTolerancia", "SoControlaSaidas", "ToleranciaEntrada", "ToleranciaSaida", "ToleranciaSaidaActive", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // One type per name in FillProperties, matched by position. For example, the sixth
            // name, SaidaAutoHora, pairs with typeof(DateTime), and the last, deleted, pairs with
            // typeof(int) because it is sent as the enum's int value.
            tipos.AddRange(new[] { typeof(long), typeof(bool), typeof(long), typeof(int), typeof(bool), typeof(DateTime), typeof(bool), typeof(int), typeof(bool), typeof(int), typeof(int), typeof(bool), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key as text, e.g. "1" for ConfigID 1.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only an object with a non-zero ConfigID can be deleted; a new one keeps the default
            // 0.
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
