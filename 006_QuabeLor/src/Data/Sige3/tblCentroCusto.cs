/*
 * Maps one cost-centre row to an object and back. InitFromReader copies the reader's columns into
 * properties. FillParametersInsert lists the values to write, and FillParametersUpdate puts the
 * key in front of that same list. FillProperties and FillTypes name and type those values in the
 * same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCentroCusto (cost centres; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCentroCusto : DBEntityBase<Sige3Database>
    {
        protected tblCentroCusto()
        {
        }

        protected tblCentroCusto(Sige3Database database) : base(database)
        {
        }

        public long CentroCustoID { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias for CentroCustoID, so base code working through ID and the key column
        /// always see the same value.
        /// </summary>
        public override long ID
        {
            get { return CentroCustoID; }
            set { CentroCustoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CentroCustoID = dr.GetInt64(dr.GetOrdinal("CentroCustoID"));
            // Only Codigo and Descricao are checked for DBNull and become null; the other columns
            // are read with no check.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from Database here on insert and also on update,
            // overwriting any value set on the object; UPD is read but never sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Codigo);
            Parameters.Add(Descricao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Key first, then the insert values: CentroCustoID, Codigo, Descricao, PC, USR and
            // deleted as int, six in all.
            Parameters.Add(CentroCustoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // These names, and the types in FillTypes, follow the order in which
            // FillParametersInsert adds values, so a new column has to go into all three at the
            // same position.
            propriedades.AddRange(new[] { "Codigo", "Descricao", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An object whose ID is still 0, such as one just constructed, reports false.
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
