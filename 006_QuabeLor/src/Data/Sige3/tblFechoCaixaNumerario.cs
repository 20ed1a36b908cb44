/*
 * Maps one tblFechoCaixaNumerario row, which refers to a tblFechoCaixa through refFechoCaixa, to
 * typed properties and back. The read, write-value, name and type methods must keep the same
 * column order. Tipo is held as an enum and stored as an integer.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblFechoCaixaNumerario (cash counted at a closing, by note or coin; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblFechoCaixaNumerario : DBEntityBase<Sige3Database>
    {
        protected tblFechoCaixaNumerario()
        {
        }

        protected tblFechoCaixaNumerario(Sige3Database database) : base(database)
        {
        }

        public long FechoCaixaNumerarioID { get; set; }
        /// <summary>
        /// Holds the FechoCaixaID of the parent closing.
        /// tblFechoCaixaNumerarioList.SelectRowByFechoCaixa filters on this value.
        /// </summary>
        public long refFechoCaixa { get; set; }
        public decimal Valor { get; set; }
        public int Quantidade { get; set; }
        /// <summary>
        /// The enum is stored as int: the reader casts from GetInt32, the insert values send
        /// (int)Tipo, and FillTypes lists int at this position.
        /// </summary>
        public global::QuabeLor.Business.Documentos.FechosCaixa.FechoCaixaNumerarioTipos Tipo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return FechoCaixaNumerarioID; }
            set { FechoCaixaNumerarioID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Columns are looked up by name. No column here is null-checked, so every one must
            // hold a value of the read type.
            FechoCaixaNumerarioID = dr.GetInt64(dr.GetOrdinal("FechoCaixaNumerarioID"));
            refFechoCaixa = dr.GetInt64(dr.GetOrdinal("refFechoCaixa"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            Quantidade = dr.GetInt32(dr.GetOrdinal("Quantidade"));
            Tipo = (global::QuabeLor.Business.Documentos.FechosCaixa.FechoCaixaNumerarioTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from the database before they are added, so caller-set
            // values are discarded.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Seven values, in the same order as FillProperties and FillTypes.
            Parameters.Add(refFechoCaixa);
            Parameters.Add(Valor);
            Parameters.Add(Quantidade);
            Parameters.Add((int)Tipo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key is prepended to the seven insert values, giving eight. For ID 7 the list is
            // [7, refFechoCaixa, Valor, Quantidade, (int)Tipo, PC, USR, (int)deleted].
            Parameters.Add(FechoCaixaNumerarioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refFechoCaixa", "Valor", "Quantidade", "Tipo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(decimal), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return FechoCaixaNumerarioID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A row still at ID 0 cannot be deleted.
            return ID != 0;
        }

        public override bool NoError
        {
            // No validation: always true, with an empty ErrorMsg.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
