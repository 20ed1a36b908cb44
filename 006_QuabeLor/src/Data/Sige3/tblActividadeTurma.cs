/*
 * Maps one row of the activity class table to an object and back. A class points to a product
 * through refProduto and to a level through refNivel, and holds a number of places in NumeroVagas.
 * InitFromReader reads the row by column name. FillParametersInsert and FillParametersUpdate build
 * the save lists, while FillProperties and FillTypes describe the same values in the same order.
 * The nested Columns class holds column names used by lists, including two that this class neither
 * reads nor writes.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblActividadeTurma (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblActividadeTurma : DBEntityBase<Sige3Database>
    {
        protected tblActividadeTurma()
        {
        }

        protected tblActividadeTurma(Sige3Database database) : base(database)
        {
        }

        public long ActividadeTurmaID { get; set; }
        public string Nome { get; set; }
        public int NumeroVagas { get; set; }
        public long refProduto { get; set; }
        public long refNivel { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ActividadeTurmaID; }
            set { ActividadeTurmaID = value; }
        }

        /// <summary>
        /// NumeroVagas is read as a 32-bit int and the references as 64-bit; only Nome is checked
        /// for DBNull.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ActividadeTurmaID = dr.GetInt64(dr.GetOrdinal("ActividadeTurmaID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            NumeroVagas = dr.GetInt32(dr.GetOrdinal("NumeroVagas"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refNivel = dr.GetInt64(dr.GetOrdinal("refNivel"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Seven values in the order Nome, NumeroVagas, refProduto, refNivel, PC, USR, deleted;
        /// FillTypes lists string, int, then five longs and an int in the same positions. PC and
        /// USR are replaced from the database first.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(NumeroVagas);
            Parameters.Add(refProduto);
            Parameters.Add(refNivel);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Eight values: ActividadeTurmaID, then the seven insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ActividadeTurmaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "NumeroVagas", "refProduto", "refNivel", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Displays Nome, which may be null.
        /// </summary>
        public override string DisplayName
        {
            get { return Nome; }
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

        /// <summary>
        /// Nomes das colunas das listas (as de ActividadeTurma incluídas).
        /// </summary>
        public static class Columns
        {
            /// <summary>
            /// Nome and NumeroVagas match properties here, but NivelNome and ActividadeNome are not
            /// read by InitFromReader or sent by any parameter list.
            /// </summary>
            public const string Nome = "Nome";
            public const string NumeroVagas = "NumeroVagas";
            public const string NivelNome = "NivelNome";
            public const string ActividadeNome = "ActividadeNome";
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
