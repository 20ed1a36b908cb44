/*
 * Maps one corConfigDocumento row to an entity. The row holds six refSerie_ references, two ticket
 * flags, two integer ticket sizes, and the shared PC, USR, UPD and deleted columns. InitFromReader
 * fills the properties by column name. The Fill methods give the writer thirteen values, names and
 * types in one matching order, so any new column must be inserted at the same position in all
 * three. PC and USR are taken from Database, not from the caller, whenever parameters are built.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corConfigDocumento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corConfigDocumento : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorConfigDocumento
    {
        protected corConfigDocumento()
        {
        }

        protected corConfigDocumento(Sige3Database database) : base(database)
        {
        }

        public long ConfigDocumentoID { get; set; }
        public long PC { get; set; }
        public long refSerie_CarregamentoExtorno { get; set; }
        public long refSerie_FacturaExtorno { get; set; }
        public long refSerie_RetornoSaldo { get; set; }
        public long refSerie_TicketExtorno { get; set; }
        public long refSerie_ValeExtorno { get; set; }
        public long refSerie_VDExtorno { get; set; }
        public bool TicketPrintSaldo { get; set; }
        public int TicketUseHeight { get; set; }
        public bool TicketUseLogo { get; set; }
        public int TicketUseWidth { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Casts between the Deleteds enum and the interface's int view of deleted.
        /// </summary>
        int global::QuabeLor.Business.IcorConfigDocumento.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return ConfigDocumentoID; }
            set { ConfigDocumentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Every column is read without an IsDBNull check, including all the refSerie_
            // references.
            ConfigDocumentoID = dr.GetInt64(dr.GetOrdinal("ConfigDocumentoID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refSerie_CarregamentoExtorno = dr.GetInt64(dr.GetOrdinal("refSerie_CarregamentoExtorno"));
            refSerie_FacturaExtorno = dr.GetInt64(dr.GetOrdinal("refSerie_FacturaExtorno"));
            refSerie_RetornoSaldo = dr.GetInt64(dr.GetOrdinal("refSerie_RetornoSaldo"));
            refSerie_TicketExtorno = dr.GetInt64(dr.GetOrdinal("refSerie_TicketExtorno"));
            refSerie_ValeExtorno = dr.GetInt64(dr.GetOrdinal("refSerie_ValeExtorno"));
            refSerie_VDExtorno = dr.GetInt64(dr.GetOrdinal("refSerie_VDExtorno"));
            TicketPrintSaldo = dr.GetBoolean(dr.GetOrdinal("TicketPrintSaldo"));
            TicketUseHeight = dr.GetInt32(dr.GetOrdinal("TicketUseHeight"));
            TicketUseLogo = dr.GetBoolean(dr.GetOrdinal("TicketUseLogo"));
            TicketUseWidth = dr.GetInt32(dr.GetOrdinal("TicketUseWidth"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Runs for both insert and update, so the entity's PC and USR are replaced on each
            // save.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Thirteen values follow, in the same order as FillProperties: PC, the six refSerie_
            // columns, the four ticket settings, USR and deleted. ConfigDocumentoID and UPD are
            // not sent here.
            Parameters.Add(PC);
            Parameters.Add(refSerie_CarregamentoExtorno);
            Parameters.Add(refSerie_FacturaExtorno);
            Parameters.Add(refSerie_RetornoSaldo);
            Parameters.Add(refSerie_TicketExtorno);
            Parameters.Add(refSerie_ValeExtorno);
            Parameters.Add(refSerie_VDExtorno);
            Parameters.Add(TicketPrintSaldo);
            Parameters.Add(TicketUseHeight);
            Parameters.Add(TicketUseLogo);
            Parameters.Add(TicketUseWidth);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends fourteen values, with ConfigDocumentoID ahead of the insert values.
            Parameters.Add(ConfigDocumentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "refSerie_CarregamentoExtorno", "refSerie_FacturaExtorno", "refSerie_RetornoSaldo", "refSerie_TicketExtorno", "refSerie_ValeExtorno", "refSerie_VDExtorno", "TicketPrintSaldo", "TicketUseHeight", "TicketUseLogo", "TicketUseWidth", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Seven typeof(long) entries cover PC and the six refSerie_ columns. Then bool, int,
            // bool, int cover TicketPrintSaldo, TicketUseHeight, TicketUseLogo and TicketUseWidth,
            // followed by USR and deleted.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(bool), typeof(int), typeof(bool), typeof(int), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key as text, e.g. "3" for ConfigDocumentoID 3.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Refuses deletion while the key is still the default 0.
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
