/*
 * Represents one dated record per user reference, with a Data and a Validade date, loaded from a
 * reader and written back through the Fill methods. The insert list holds refUtilizador, Data,
 * Validade, PC, USR and deleted in that order. FillProperties and FillTypes repeat those names and
 * types position by position, and an update sends the key followed by the same six values. PC and
 * USR are always refreshed from the database object while the list is built, and UPD is only ever
 * read, never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorEscalaoRequerimento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorEscalaoRequerimento : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorEscalaoRequerimento()
        {
        }

        protected tblUtilizadorEscalaoRequerimento(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorEscalaoRequerimentoID { get; set; }
        public long refUtilizador { get; set; }
        /// <summary>
        /// Data and Validade are non-nullable DateTime values, so an unset record carries
        /// DateTime.MinValue for both. The class never compares them with each other.
        /// </summary>
        public DateTime Data { get; set; }
        public DateTime Validade { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorEscalaoRequerimentoID; }
            set { UtilizadorEscalaoRequerimentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorEscalaoRequerimentoID = dr.GetInt64(dr.GetOrdinal("UtilizadorEscalaoRequerimentoID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            // Both dates are read with GetDateTime without a DBNull check, unlike the string
            // columns in sibling tables.
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Validade = dr.GetDateTime(dr.GetOrdinal("Validade"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // These two properties are set as a side effect of building the parameters, so after
            // an insert or update the object holds the database's current PC and USR values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(Data);
            Parameters.Add(Validade);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For ID 7 the update list is [7, refUtilizador, Data, Validade, PC, USR,
            // (int)deleted], seven values against the insert's six.
            Parameters.Add(UtilizadorEscalaoRequerimentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // This order must stay the same as in FillParametersInsert and FillTypes. Data and
            // Validade sit second and third in all three.
            propriedades.AddRange(new[] { "refUtilizador", "Data", "Validade", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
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
            // Only a stored record, one with a non-zero ID, may be deleted. A new object with ID 0
            // is refused.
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
