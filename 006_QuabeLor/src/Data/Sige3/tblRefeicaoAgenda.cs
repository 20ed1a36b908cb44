/*
 * Maps one row of tblRefeicaoAgenda onto properties and back into parameter lists for the
 * DBEntityBase machinery. InitFromReader reads every column by name, and FillParametersInsert
 * emits 27 values. FillParametersUpdate puts ID in front of those values, and FillProperties and
 * FillTypes give the names and types of the 27 in the same order. Unlike most of the neighbouring
 * tables, this one has no PC, USR or UPD columns, so writes send exactly what the caller set. Its
 * bool flags travel as bool values rather than as integers.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicaoAgenda (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoAgenda : DBEntityBase<Sige3Database>
    {
        protected tblRefeicaoAgenda()
        {
        }

        protected tblRefeicaoAgenda(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// ID is a plain auto-property here, kept in the column named ID rather than in a
        /// table-specific key column.
        /// </summary>
        public override long ID { get; set; }
        public string Outros { get; set; }
        public string Prato1 { get; set; }
        public string Prato2 { get; set; }
        public long refCantina { get; set; }
        public long refPeriodo { get; set; }
        public long refProduto { get; set; }
        public long refRefeicaoRegra { get; set; }
        public string Sobremesa { get; set; }
        public string Sopa { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public bool Dom { get; set; }
        public bool LimitarMarcacao { get; set; }
        public int NumeroMarcacoes { get; set; }
        public bool Ativo { get; set; }
        public long refEmentaSopa { get; set; }
        public long refEmentaPrato1 { get; set; }
        public long refEmentaOutros { get; set; }
        public long refEmentaSobremesa { get; set; }
        public string ExternalID { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // ID is read from the result set by name, but it is not part of the insert list; it
            // reaches the database only as the first update parameter.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Outros, Prato1, Prato2, Sobremesa, Sopa and ExternalID are the only columns tested
            // with IsDBNull, and they become null strings; all other columns are read directly.
            Outros = dr.IsDBNull(dr.GetOrdinal("Outros")) ? null : dr.GetString(dr.GetOrdinal("Outros"));
            Prato1 = dr.IsDBNull(dr.GetOrdinal("Prato1")) ? null : dr.GetString(dr.GetOrdinal("Prato1"));
            Prato2 = dr.IsDBNull(dr.GetOrdinal("Prato2")) ? null : dr.GetString(dr.GetOrdinal("Prato2"));
            refCantina = dr.GetInt64(dr.GetOrdinal("refCantina"));
            refPeriodo = dr.GetInt64(dr.GetOrdinal("refPeriodo"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refRefeicaoRegra = dr.GetInt64(dr.GetOrdinal("refRefeicaoRegra"));
            Sobremesa = dr.IsDBNull(dr.GetOrdinal("Sobremesa")) ? null : dr.GetString(dr.GetOrdinal("Sobremesa"));
            Sopa = dr.IsDBNull(dr.GetOrdinal("Sopa")) ? null : dr.GetString(dr.GetOrdinal("Sopa"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            // The flags Seg to Dom, like LimitarMarcacao and Ativo, are read with GetBoolean
            // rather than through the GetInt32 and non-zero conversion used for IsMulta in
            // tblRefeicao.
            Seg = dr.GetBoolean(dr.GetOrdinal("Seg"));
            Ter = dr.GetBoolean(dr.GetOrdinal("Ter"));
            Qua = dr.GetBoolean(dr.GetOrdinal("Qua"));
            Qui = dr.GetBoolean(dr.GetOrdinal("Qui"));
            Sex = dr.GetBoolean(dr.GetOrdinal("Sex"));
            Sab = dr.GetBoolean(dr.GetOrdinal("Sab"));
            Dom = dr.GetBoolean(dr.GetOrdinal("Dom"));
            LimitarMarcacao = dr.GetBoolean(dr.GetOrdinal("LimitarMarcacao"));
            NumeroMarcacoes = dr.GetInt32(dr.GetOrdinal("NumeroMarcacoes"));
            Ativo = dr.GetBoolean(dr.GetOrdinal("Ativo"));
            refEmentaSopa = dr.GetInt64(dr.GetOrdinal("refEmentaSopa"));
            refEmentaPrato1 = dr.GetInt64(dr.GetOrdinal("refEmentaPrato1"));
            refEmentaOutros = dr.GetInt64(dr.GetOrdinal("refEmentaOutros"));
            refEmentaSobremesa = dr.GetInt64(dr.GetOrdinal("refEmentaSobremesa"));
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // No audit values are added here, so the list is built from the object's current state
            // alone; the order of this list defines the positions that FillProperties and
            // FillTypes describe.
            Parameters.Add(Outros);
            Parameters.Add(Prato1);
            Parameters.Add(Prato2);
            Parameters.Add(refCantina);
            Parameters.Add(refPeriodo);
            Parameters.Add(refProduto);
            Parameters.Add(refRefeicaoRegra);
            Parameters.Add(Sobremesa);
            Parameters.Add(Sopa);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            // The flags are added as bool, matching the typeof(bool) entries in FillTypes.
            Parameters.Add(Seg);
            Parameters.Add(Ter);
            Parameters.Add(Qua);
            Parameters.Add(Qui);
            Parameters.Add(Sex);
            Parameters.Add(Sab);
            Parameters.Add(Dom);
            Parameters.Add(LimitarMarcacao);
            Parameters.Add(NumeroMarcacoes);
            Parameters.Add(Ativo);
            Parameters.Add(refEmentaSopa);
            Parameters.Add(refEmentaPrato1);
            Parameters.Add(refEmentaOutros);
            Parameters.Add(refEmentaSobremesa);
            Parameters.Add(ExternalID);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, an update sends 28 values: ID first, then the 27 insert values from
            // Outros to deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Outros", "Prato1", "Prato2", "refCantina", "refPeriodo", "refProduto", "refRefeicaoRegra", "Sobremesa", "Sopa", "Inicio", "Fim", "Seg", "Ter", "Qua", "Qui", "Sex", "Sab", "Dom", "LimitarMarcacao", "NumeroMarcacoes", "Ativo", "refEmentaSopa", "refEmentaPrato1", "refEmentaOutros", "refEmentaSobremesa", "ExternalID", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Entries 12 to 18 are the flags Seg to Dom, entry 19 is LimitarMarcacao, entry 20 is
            // the int NumeroMarcacoes and entry 21 is Ativo; keep these aligned with the other two
            // lists when a column is added.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(int), typeof(bool), typeof(long), typeof(long), typeof(long), typeof(long), typeof(string), typeof(int) });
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
            // An ID of 0, which is the default for a new object, makes CanDelete return false.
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
