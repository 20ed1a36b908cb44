/*
 * Maps a tblPontoEntrega row, Descricao and the DisponivelPortal flag plus PC, UPD, USR and
 * deleted, to properties and back. InitFromReader reads by column name, FillParametersInsert
 * queues five values, and FillParametersUpdate prefixes PontoEntregaID. FillProperties and
 * FillTypes name and type those five values in insert order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPontoEntrega (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPontoEntrega : DBEntityBase<Sige3Database>
    {
        protected tblPontoEntrega()
        {
        }

        protected tblPontoEntrega(Sige3Database database) : base(database)
        {
        }

        public long PontoEntregaID { get; set; }
        public string Descricao { get; set; }
        public bool DisponivelPortal { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PontoEntregaID; }
            set { PontoEntregaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PontoEntregaID = dr.GetInt64(dr.GetOrdinal("PontoEntregaID"));
            // Descricao is the only NULL-checked column, and a NULL turns into null.
            // DisponivelPortal is read as a bool with no such check.
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            DisponivelPortal = dr.GetBoolean(dr.GetOrdinal("DisponivelPortal"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // The enum cast accepts any integer from the column without a range check.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Refreshes PC and USR from Database on both insert and update, so building parameters
            // also changes the entity.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Descricao);
            Parameters.Add(DisponivelPortal);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Six values on update: the key, then Descricao, DisponivelPortal, PC, USR and
            // deleted.
            Parameters.Add(PontoEntregaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Descricao", "DisponivelPortal", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The types line up with FillProperties: string, bool, long, long, int.
            tipos.AddRange(new[] { typeof(string), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when Descricao was NULL.
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0 makes CanDelete false.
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
