/*
 * Maps one row of the user access table to an object and back. InitFromReader copies the row's
 * columns into the properties, while FillParametersInsert and FillParametersUpdate build the
 * positional value lists used to save it. FillProperties and FillTypes describe the insert values
 * by name and type, so the three lists must stay aligned position by position. PC and USR are
 * refreshed from the database on every save. The remaining overrides always allow update, allow
 * delete once an ID exists, and never report an error.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessosUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessosUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblAcessosUtilizador()
        {
        }

        protected tblAcessosUtilizador(Sige3Database database) : base(database)
        {
        }

        public long AcessosUtilizadorID { get; set; }
        public long refUtilizador { get; set; }
        public long refAcessoPonto { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return AcessosUtilizadorID; }
            set { AcessosUtilizadorID = value; }
        }

        /// <summary>
        /// Columns are found by name, so their order in the result set does not matter. No column
        /// is checked with IsDBNull here. deleted is read as an int and cast to Deleteds.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessosUtilizadorID = dr.GetInt64(dr.GetOrdinal("AcessosUtilizadorID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refAcessoPonto = dr.GetInt64(dr.GetOrdinal("refAcessoPonto"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are overwritten from the database before they are added, so values set by the
        /// caller are replaced. The five values go as refUtilizador, refAcessoPonto, PC, USR,
        /// deleted. UPD is never sent.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refAcessoPonto);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key goes first, then the insert values, giving six values: AcessosUtilizadorID plus
        /// the five from FillParametersInsert, which also refreshes PC and USR.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(AcessosUtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refAcessoPonto", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
            // A new object still has ID 0, so it cannot be deleted until it has a stored ID.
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
