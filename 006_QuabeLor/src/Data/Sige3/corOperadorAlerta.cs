/*
 * Maps one corOperadorAlerta row, carrying refoperador, refEscalao, an alert Tipo and the Sonoro
 * and Visual flags, between a data reader and the parameter lists used to store it. InitFromReader
 * reads each column by name. FillParametersInsert, FillProperties and FillTypes must keep the same
 * eight fields in one order, and FillParametersUpdate adds the key in front. PC and USR are
 * refreshed from the database on write, and with no business interface implemented, deleted is
 * exposed only as Deleteds.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corOperadorAlerta (ver tblIva.cs): os alertas de cada operador (refoperador), sonoros e/ou visuais.
    /// </summary>
    [Serializable]
    public abstract class corOperadorAlerta : DBEntityBase<Sige3Database>
    {
        protected corOperadorAlerta()
        {
        }

        protected corOperadorAlerta(Sige3Database database) : base(database)
        {
        }

        public long OperadorAlertaID { get; set; }
        public long refoperador { get; set; }
        /// <summary>
        /// Tipo is an OperadorAlertaTipos enum stored as an int column.
        /// </summary>
        public global::QuabeLor.Business.Config.Aplicacoes.Operadores.OperadorAlertaTipos Tipo { get; set; }
        public long refEscalao { get; set; }
        public bool Sonoro { get; set; }
        public bool Visual { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return OperadorAlertaID; }
            set { OperadorAlertaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            OperadorAlertaID = dr.GetInt64(dr.GetOrdinal("OperadorAlertaID"));
            refoperador = dr.GetInt64(dr.GetOrdinal("refoperador"));
            // The int column is cast straight to OperadorAlertaTipos; C# does not reject values
            // with no named member.
            Tipo = (global::QuabeLor.Business.Config.Aplicacoes.Operadores.OperadorAlertaTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            Sonoro = dr.GetBoolean(dr.GetOrdinal("Sonoro"));
            Visual = dr.GetBoolean(dr.GetOrdinal("Visual"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from the database before being added, on update as well as
            // insert.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Unlike the other tables here, PC and USR come after Visual, so this order,
            // FillProperties and FillTypes must move together.
            Parameters.Add(refoperador);
            // Tipo goes out as its int value, matching typeof(int) in FillTypes.
            Parameters.Add((int)Tipo);
            Parameters.Add(refEscalao);
            Parameters.Add(Sonoro);
            Parameters.Add(Visual);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, key 4 gives [4, refoperador, Tipo, refEscalao, Sonoro, Visual, PC, USR,
            // deleted].
            Parameters.Add(OperadorAlertaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refoperador", "Tipo", "refEscalao", "Sonoro", "Visual", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(long), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An alert whose ID is 0 cannot be deleted, while updates are always allowed.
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
