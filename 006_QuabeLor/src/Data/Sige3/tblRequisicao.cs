/*
 * Maps a tblRequisicao row to an object and back. InitFromReader fills the properties by column
 * name, turning DB null into null or 0. FillParametersInsert builds the nine positional values
 * sent on save, and FillParametersUpdate puts RequisicaoID in front of them. FillProperties and
 * FillTypes describe those nine values one for one, so the three methods change together.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRequisicao (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRequisicao : DBEntityBase<Sige3Database>
    {
        protected tblRequisicao()
        {
        }

        protected tblRequisicao(Sige3Database database) : base(database)
        {
        }

        public long RequisicaoID { get; set; }
        public string Nome { get; set; }
        public DateTime ValidadeInicio { get; set; }
        public DateTime ValidadeFim { get; set; }
        public long refProduto { get; set; }
        public bool Activa { get; set; }
        public int DiasDePreparacao { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return RequisicaoID; }
            set { RequisicaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RequisicaoID = dr.GetInt64(dr.GetOrdinal("RequisicaoID"));
            // Nome, refProduto, PC and USR may be DB null; the string becomes null and the numbers
            // become 0. The dates, Activa, DiasDePreparacao and deleted are read without a null
            // test.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            ValidadeInicio = dr.GetDateTime(dr.GetOrdinal("ValidadeInicio"));
            ValidadeFim = dr.GetDateTime(dr.GetOrdinal("ValidadeFim"));
            // A null refProduto cannot be told apart from a stored 0, and a later save sends 0,
            // not null.
            refProduto = dr.IsDBNull(dr.GetOrdinal("refProduto")) ? 0 : dr.GetInt64(dr.GetOrdinal("refProduto"));
            Activa = dr.GetBoolean(dr.GetOrdinal("Activa"));
            DiasDePreparacao = dr.GetInt32(dr.GetOrdinal("DiasDePreparacao"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are taken from the database before the Adds, since Add boxes the value it
            // gets at that moment.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The order here differs from the property declarations: deleted comes before PC and
            // USR.
            Parameters.Add(Nome);
            Parameters.Add(ValidadeInicio);
            Parameters.Add(ValidadeFim);
            Parameters.Add(refProduto);
            Parameters.Add(Activa);
            Parameters.Add(DiasDePreparacao);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, ID 5 gives ten entries: [5, Nome, ValidadeInicio, ValidadeFim,
            // refProduto, Activa, DiasDePreparacao, deleted, PC, USR].
            Parameters.Add(RequisicaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "ValidadeInicio", "ValidadeFim", "refProduto", "Activa", "DiasDePreparacao", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // deleted is listed as int, the form in which it is sent.
            tipos.AddRange(new[] { typeof(string), typeof(DateTime), typeof(DateTime), typeof(long), typeof(bool), typeof(int), typeof(int), typeof(long), typeof(long) });
        }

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

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
