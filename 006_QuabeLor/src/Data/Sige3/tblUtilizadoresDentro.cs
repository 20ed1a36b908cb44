/*
 * Holds one read-only row of tblUtilizadoresDentro, an ID with a name and a count, filled from a
 * data reader by column name. CanUpdate and CanDelete both return false for every row. The
 * parameter methods still build Nome, UtilizadoresDentro and deleted in the order FillProperties
 * and FillTypes declare.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Vista tblUtilizadoresDentro (só de leitura): quantos utilizadores estão dentro de cada local (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadoresDentro : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadoresDentro()
        {
        }

        protected tblUtilizadoresDentro(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Nome { get; set; }
        public int UtilizadoresDentro { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Nome may be NULL in the data. It then stays null, and DisplayName returns null as
            // well.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            // Convert.ToInt32 over GetValue accepts any numeric column type, for example a count
            // held as a 64-bit or decimal value, where GetInt32 would need an exact Int32.
            UtilizadoresDentro = Convert.ToInt32(dr.GetValue(dr.GetOrdinal("UtilizadoresDentro")));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Nome);
            Parameters.Add(UtilizadoresDentro);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update parameters are the ID followed by the three insert values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "UtilizadoresDentro", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            return false;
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
