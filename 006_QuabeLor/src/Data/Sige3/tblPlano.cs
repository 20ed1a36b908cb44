/*
 * Maps a tblPlano row to properties and back and exposes it through the ItblPlano interface.
 * InitFromReader copies columns by name, FillParametersInsert queues eight values in a fixed
 * order, and FillParametersUpdate prefixes the key. FillProperties and FillTypes list those eight
 * values in the same order as the insert.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPlano (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPlano : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblPlano
    {
        protected tblPlano()
        {
        }

        protected tblPlano(Sige3Database database) : base(database)
        {
        }

        public string Codigo { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long PlanoID { get; set; }
        public int Tipo { get; set; }
        public bool Dinamica { get; set; }
        /// <summary>Grupo da conta (PlanoContaTipos: razão, intermédia, lançadora).</summary>
        public int TipoConta { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PlanoID; }
            set { PlanoID = value; }
        }

        /// <summary>
        /// Only Codigo and Nome are checked for NULL, and they become null strings. Reading
        /// TipoConta last is harmless, because each value is found by its column name.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            PlanoID = dr.GetInt64(dr.GetOrdinal("PlanoID"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            Dinamica = dr.GetBoolean(dr.GetOrdinal("Dinamica"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            TipoConta = dr.GetInt32(dr.GetOrdinal("TipoConta"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are taken from Database, replacing caller values. The write order differs
            // from the declaration order: PC sits right after Nome and TipoConta comes last,
            // matching FillProperties and FillTypes position by position.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Codigo);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(Tipo);
            Parameters.Add(Dinamica);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            Parameters.Add(TipoConta);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Nine values in all: PlanoID, then the eight insert values. PC and USR are refreshed
            // on update as well.
            Parameters.Add(PlanoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Codigo", "Nome", "PC", "Tipo", "Dinamica", "USR", "deleted", "TipoConta" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Dinamica is the only bool. Tipo, deleted and TipoConta are int.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(int), typeof(bool), typeof(long), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName is Nome, which is null when the column was NULL.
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

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
