/*
 * Holds one row of tblAcessosAcompanhados: references to two users, one of each role, and a
 * refParentesco, plus a DataValidade and audit fields. InitFromReader reads by name.
 * FillParametersInsert, FillProperties and FillTypes describe the same seven columns at matching
 * positions, and FillParametersUpdate prefixes the key. It implements no Business interface, so
 * there is no int view of deleted.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessosAcompanhados (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessosAcompanhados : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// Parameterless constructor for creating an instance without a database; one can be
        /// attached later through CreateDatabase.
        /// </summary>
        protected tblAcessosAcompanhados()
        {
        }

        protected tblAcessosAcompanhados(Sige3Database database) : base(database)
        {
        }

        public long AcessosAcompanhadosID { get; set; }
        public long refUtilizadorAcompanhado { get; set; }
        public long refUtilizadorAcompanhante { get; set; }
        public long refParentesco { get; set; }
        public DateTime DataValidade { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID reads and writes AcessosAcompanhadosID directly.
        /// </summary>
        public override long ID
        {
            get { return AcessosAcompanhadosID; }
            set { AcessosAcompanhadosID = value; }
        }

        /// <summary>
        /// Every column is found by name and read without a null check. The method always returns
        /// true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessosAcompanhadosID = dr.GetInt64(dr.GetOrdinal("AcessosAcompanhadosID"));
            refUtilizadorAcompanhado = dr.GetInt64(dr.GetOrdinal("refUtilizadorAcompanhado"));
            refUtilizadorAcompanhante = dr.GetInt64(dr.GetOrdinal("refUtilizadorAcompanhante"));
            refParentesco = dr.GetInt64(dr.GetOrdinal("refParentesco"));
            DataValidade = dr.GetDateTime(dr.GetOrdinal("DataValidade"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before they are added, so the loaded
            // values are never sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizadorAcompanhado);
            Parameters.Add(refUtilizadorAcompanhante);
            Parameters.Add(refParentesco);
            Parameters.Add(DataValidade);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends the key, then the seven insert values: eight in all.
            Parameters.Add(AcessosAcompanhadosID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // These seven names match FillParametersInsert position by position; DataValidade is
            // fourth in both.
            propriedades.AddRange(new[] { "refUtilizadorAcompanhado", "refUtilizadorAcompanhante", "refParentesco", "DataValidade", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key as text; for example, ID 9 gives "9".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0 can't be deleted.
            return ID != 0;
        }

        /// <summary>
        /// NoError is always true and ErrorMsg is always empty.
        /// </summary>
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
