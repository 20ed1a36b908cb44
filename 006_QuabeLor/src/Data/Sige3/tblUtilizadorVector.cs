/*
 * Maps tblUtilizadorVector rows, an indexed Valor with a Periodicidade for each user, between the
 * data reader and the base entity's parameter lists. InitFromReader reads nine columns by name.
 * FillParametersInsert refreshes PC and USR and sends seven values, and FillParametersUpdate puts
 * the key in front of them. FillProperties and FillTypes describe the seven insert values in the
 * same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorVector (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorVector : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorVector()
        {
        }

        protected tblUtilizadorVector(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorVectorID { get; set; }
        public long refUtilizador { get; set; }
        public int Indice { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Periodicidade is a plain int here, read with GetInt32 and added to the parameters
        /// without any cast.
        /// </summary>
        public int Periodicidade { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID forwards to UtilizadorVectorID, so the base class works on the table's own key.
        /// </summary>
        public override long ID
        {
            get { return UtilizadorVectorID; }
            set { UtilizadorVectorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorVectorID = dr.GetInt64(dr.GetOrdinal("UtilizadorVectorID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Indice = dr.GetInt32(dr.GetOrdinal("Indice"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            Periodicidade = dr.GetInt32(dr.GetOrdinal("Periodicidade"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced from the database object on each insert and on each update,
            // since FillParametersUpdate calls this method; UPD is only read, never sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(Indice);
            Parameters.Add(Valor);
            Parameters.Add(Periodicidade);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // With key 21, user 3, Indice 0 and Valor 2.5, the list begins 21, 3, 0, 2.5 and
            // continues with Periodicidade, PC, USR and the deleted integer, eight values in all.
            Parameters.Add(UtilizadorVectorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "Indice", "Valor", "Periodicidade", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(decimal), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName is the numeric key as text, so a record with ID 0 shows as "0".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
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
