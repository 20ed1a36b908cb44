/*
 * Maps one tblOcorenciaUtilizadorSMS row, which links an occurrence and a user to a message with
 * creation and send dates, a subject and a body. InitFromReader fills the properties from a reader
 * row. FillParametersInsert refreshes PC and USR from the database and queues nine values in the
 * order FillProperties and FillTypes declare. Updates prepend the key to that same list. The
 * entity is displayed by its ID and always reports no errors.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblOcorenciaUtilizadorSMS (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblOcorenciaUtilizadorSMS : DBEntityBase<Sige3Database>
    {
        protected tblOcorenciaUtilizadorSMS()
        {
        }

        protected tblOcorenciaUtilizadorSMS(Sige3Database database) : base(database)
        {
        }

        public long OcorenciaUtilizadorSMSID { get; set; }
        public long refOcorrencia { get; set; }
        public long refUtilizador { get; set; }
        public DateTime Criacao { get; set; }
        public DateTime Envio { get; set; }
        public string Assunto { get; set; }
        public string Texto { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return OcorenciaUtilizadorSMSID; }
            set { OcorenciaUtilizadorSMSID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            OcorenciaUtilizadorSMSID = dr.GetInt64(dr.GetOrdinal("OcorenciaUtilizadorSMSID"));
            refOcorrencia = dr.GetInt64(dr.GetOrdinal("refOcorrencia"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            // Criacao and Envio are both read as non-null DateTime values; only Assunto and Texto
            // may come back null.
            Criacao = dr.GetDateTime(dr.GetOrdinal("Criacao"));
            Envio = dr.GetDateTime(dr.GetOrdinal("Envio"));
            Assunto = dr.IsDBNull(dr.GetOrdinal("Assunto")) ? null : dr.GetString(dr.GetOrdinal("Assunto"));
            Texto = dr.IsDBNull(dr.GetOrdinal("Texto")) ? null : dr.GetString(dr.GetOrdinal("Texto"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are taken from the database at this point, overwriting whatever the
            // entity held, before they are added.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Nine values in FillProperties order; both dates are sent as DateTime and deleted as
            // its int value.
            Parameters.Add(refOcorrencia);
            Parameters.Add(refUtilizador);
            Parameters.Add(Criacao);
            Parameters.Add(Envio);
            Parameters.Add(Assunto);
            Parameters.Add(Texto);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has ten entries: OcorenciaUtilizadorSMSID, then the nine insert
            // values.
            Parameters.Add(OcorenciaUtilizadorSMSID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refOcorrencia", "refUtilizador", "Criacao", "Envio", "Assunto", "Texto", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(DateTime), typeof(DateTime), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric key, e.g. "7" for ID 7.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An item whose ID is still 0 cannot be deleted.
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
