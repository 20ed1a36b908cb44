/*
 * Holds one row of tblAcessoTimeUtilizador. The row has user and rule references, a Tipo enum, two
 * quantities, four DateTime values DI, DF, HI and HF, an Ordem and audit fields. InitFromReader
 * reads every column by name. FillParametersInsert, FillProperties and FillTypes describe the same
 * 13 columns at matching positions, and FillParametersUpdate prefixes the key.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoTimeUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoTimeUtilizador : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// new T() in tblAcessoTimeUtilizadorList uses this constructor, then attaches the database
        /// through CreateDatabase.
        /// </summary>
        protected tblAcessoTimeUtilizador()
        {
        }

        protected tblAcessoTimeUtilizador(Sige3Database database) : base(database)
        {
        }

        public long AcessoTimeUtilizadorID { get; set; }
        public long refutilizador { get; set; }
        public long refAcessoRegra { get; set; }
        /// <summary>
        /// Tipo is stored as a TimeUtilizadorTipos value but travels to and from the database as an
        /// int.
        /// </summary>
        public global::QuabeLor.Business.ControloAcessos.TimeUtilizadorTipos Tipo { get; set; }
        public int Quantidade { get; set; }
        public int QuantidadeActual { get; set; }
        /// <summary>
        /// DI, DF, HI and HF are all full DateTime values. Nothing here splits a date from a time
        /// of day, so callers supply whatever the columns expect.
        /// </summary>
        public DateTime DI { get; set; }
        public DateTime DF { get; set; }
        public DateTime HI { get; set; }
        public DateTime HF { get; set; }
        public int Ordem { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return AcessoTimeUtilizadorID; }
            set { AcessoTimeUtilizadorID = value; }
        }

        /// <summary>
        /// Every column is looked up by name, so the result set's column order doesn't matter. The
        /// method always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessoTimeUtilizadorID = dr.GetInt64(dr.GetOrdinal("AcessoTimeUtilizadorID"));
            refutilizador = dr.GetInt64(dr.GetOrdinal("refutilizador"));
            refAcessoRegra = dr.GetInt64(dr.GetOrdinal("refAcessoRegra"));
            Tipo = (global::QuabeLor.Business.ControloAcessos.TimeUtilizadorTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            Quantidade = dr.GetInt32(dr.GetOrdinal("Quantidade"));
            QuantidadeActual = dr.GetInt32(dr.GetOrdinal("QuantidadeActual"));
            DI = dr.GetDateTime(dr.GetOrdinal("DI"));
            DF = dr.GetDateTime(dr.GetOrdinal("DF"));
            HI = dr.GetDateTime(dr.GetOrdinal("HI"));
            HF = dr.GetDateTime(dr.GetOrdinal("HF"));
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from the database each time, overwriting the loaded values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refutilizador);
            Parameters.Add(refAcessoRegra);
            // Sent as the enum's int code, which matches the third typeof(int) in FillTypes.
            Parameters.Add((int)Tipo);
            Parameters.Add(Quantidade);
            Parameters.Add(QuantidadeActual);
            Parameters.Add(DI);
            Parameters.Add(DF);
            Parameters.Add(HI);
            Parameters.Add(HF);
            Parameters.Add(Ordem);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends the key, then the 13 insert values: 14 in all.
            Parameters.Add(AcessoTimeUtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The 13 names follow the exact order of FillParametersInsert. Change the names, types
            // and values together.
            propriedades.AddRange(new[] { "refutilizador", "refAcessoRegra", "Tipo", "Quantidade", "QuantidadeActual", "DI", "DF", "HI", "HF", "Ordem", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Tipo is typed here as int, not as its enum, because it is sent as an int.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(int), typeof(int), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key as text; for example, ID 3 gives "3".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0 blocks deletion; any other value allows it.
            return ID != 0;
        }

        /// <summary>
        /// Validation never fails: NoError is always true and ErrorMsg is empty.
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
