/*
 * Maps one tblReferenciaUtilizador row to typed properties and back. InitFromReader copies a
 * reader row into the properties by column name. FillParametersInsert and FillParametersUpdate
 * build ordered parameter lists for writing. FillProperties and FillTypes give the column names
 * and CLR types in that same order, so the three lists line up by index. PC and USR are set from
 * Database on every write, while UPD is read but never sent. The class is abstract, so concrete
 * subclasses supply the instances.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblReferenciaUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblReferenciaUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblReferenciaUtilizador()
        {
        }

        protected tblReferenciaUtilizador(Sige3Database database) : base(database)
        {
        }

        public long ReferenciaUtilizadorID { get; set; }
        public long refUtilizador { get; set; }
        public string Entidade { get; set; }
        public string Referencia { get; set; }
        public decimal MontanteMinimo { get; set; }
        public decimal MontanteMaximo { get; set; }
        public DateTime DataLimite { get; set; }
        public string NIFCliente { get; set; }
        public string NomeCliente { get; set; }
        public string EmailCliente { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias for ReferenciaUtilizadorID, so setting either one changes the other.
        /// </summary>
        public override long ID
        {
            get { return ReferenciaUtilizadorID; }
            set { ReferenciaUtilizadorID = value; }
        }

        /// <summary>
        /// Only the string columns are tested with IsDBNull and become null; the long, decimal and
        /// date columns are read without a check. Always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ReferenciaUtilizadorID = dr.GetInt64(dr.GetOrdinal("ReferenciaUtilizadorID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Entidade = dr.IsDBNull(dr.GetOrdinal("Entidade")) ? null : dr.GetString(dr.GetOrdinal("Entidade"));
            Referencia = dr.IsDBNull(dr.GetOrdinal("Referencia")) ? null : dr.GetString(dr.GetOrdinal("Referencia"));
            MontanteMinimo = dr.GetDecimal(dr.GetOrdinal("MontanteMinimo"));
            MontanteMaximo = dr.GetDecimal(dr.GetOrdinal("MontanteMaximo"));
            DataLimite = dr.GetDateTime(dr.GetOrdinal("DataLimite"));
            NIFCliente = dr.IsDBNull(dr.GetOrdinal("NIFCliente")) ? null : dr.GetString(dr.GetOrdinal("NIFCliente"));
            NomeCliente = dr.IsDBNull(dr.GetOrdinal("NomeCliente")) ? null : dr.GetString(dr.GetOrdinal("NomeCliente"));
            EmailCliente = dr.IsDBNull(dr.GetOrdinal("EmailCliente")) ? null : dr.GetString(dr.GetOrdinal("EmailCliente"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are overwritten before being added, so values set by callers are discarded
        /// and the instance keeps the new ones. The key is left out. For example, Parameters[3] is
        /// MontanteMinimo, which matches propriedades[3] and tipos[3] (decimal).
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(Entidade);
            Parameters.Add(Referencia);
            Parameters.Add(MontanteMinimo);
            Parameters.Add(MontanteMaximo);
            Parameters.Add(DataLimite);
            Parameters.Add(NIFCliente);
            Parameters.Add(NomeCliente);
            Parameters.Add(EmailCliente);
            Parameters.Add(PC);
            Parameters.Add(USR);
            // deleted goes out as its int value, the same form that InitFromReader casts back from
            // with GetInt32.
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Puts the key first and then the twelve insert values, giving thirteen entries. The names
        /// and types lists have no entry for this leading key.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ReferenciaUtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "Entidade", "Referencia", "MontanteMinimo", "MontanteMaximo", "DataLimite", "NIFCliente", "NomeCliente", "EmailCliente", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(string), typeof(decimal), typeof(decimal), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// A newly constructed instance has ID 0, the long default, so it reports false until an ID
        /// is set.
        /// </summary>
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
