/*
 * Maps one segMetodo row keyed by MetodoID and exposes it through IsegMetodo. Reading takes five
 * columns. Writing sends four values, IdentificadorMetodo, Nome, Descricao and deleted, in the
 * order FillProperties and FillTypes list them, and updates put MetodoID first. This table has no
 * PC, USR or UPD, so nothing is taken from the database object before a write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela segMetodo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class segMetodo : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Seguranca.IsegMetodo
    {
        protected segMetodo()
        {
        }

        protected segMetodo(Sige3Database database) : base(database)
        {
        }

        public long MetodoID { get; set; }
        public string IdentificadorMetodo { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return MetodoID; }
            set { MetodoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            MetodoID = dr.GetInt64(dr.GetOrdinal("MetodoID"));
            // All three text columns are null-checked and may load as null.
            IdentificadorMetodo = dr.IsDBNull(dr.GetOrdinal("IdentificadorMetodo")) ? null : dr.GetString(dr.GetOrdinal("IdentificadorMetodo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(IdentificadorMetodo);
            Parameters.Add(Nome);
            Parameters.Add(Descricao);
            // deleted is sent as an int. Keep it last, to match the typeof(int) at the end of
            // FillTypes.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends MetodoID, then the four insert values: five parameters.
            Parameters.Add(MetodoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "IdentificadorMetodo", "Nome", "Descricao", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            // This is null when the Nome column was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Delete is refused while ID is 0.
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
