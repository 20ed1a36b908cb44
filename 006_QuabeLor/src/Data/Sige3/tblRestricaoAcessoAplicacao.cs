/*
 * Maps a tblRestricaoAcessoAplicacao row to an object and back, and also exposes it through
 * ItblRestricaoAcessoAplicacao. InitFromReader reads every column by name with no null tests.
 * FillParametersInsert yields nine positional values starting with PC, and FillParametersUpdate
 * puts ID before them. FillProperties and FillTypes list those nine values in the same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRestricaoAcessoAplicacao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRestricaoAcessoAplicacao : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblRestricaoAcessoAplicacao
    {
        protected tblRestricaoAcessoAplicacao()
        {
        }

        protected tblRestricaoAcessoAplicacao(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long PC { get; set; }
        public long refAplicacao { get; set; }
        public long refPosto { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public long refVending { get; set; }
        public long refCopier { get; set; }
        /// <summary>
        /// This is an int, unlike the long ref columns, and FillTypes gives it typeof(int) in
        /// seventh place.
        /// </summary>
        public int refRestricaoAcessoTipo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// The interface wants deleted as an int, so this explicit member converts both ways over
        /// the one Deleteds property. Setting 1 through the interface stores (Deleteds)1, and
        /// reading gives back (int)deleted.
        /// </summary>
        int global::QuabeLor.Business.ItblRestricaoAcessoAplicacao.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAplicacao = dr.GetInt64(dr.GetOrdinal("refAplicacao"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            refVending = dr.GetInt64(dr.GetOrdinal("refVending"));
            refCopier = dr.GetInt64(dr.GetOrdinal("refCopier"));
            refRestricaoAcessoTipo = dr.GetInt32(dr.GetOrdinal("refRestricaoAcessoTipo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // Cast without checking that the number is a defined Deleteds member.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed before the Adds; since PC is the first value sent, the
            // refresh must come before any Add.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(PC);
            Parameters.Add(refAplicacao);
            Parameters.Add(refPosto);
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(refVending);
            Parameters.Add(refCopier);
            Parameters.Add(refRestricaoAcessoTipo);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, ID 4 gives ten entries: [4, PC, refAplicacao, refPosto,
            // refUtilizadorGrupo, refVending, refCopier, refRestricaoAcessoTipo, USR, deleted].
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // PC leads here as well, keeping the name list aligned with the values; UPD is absent
            // because it is only read.
            propriedades.AddRange(new[] { "PC", "refAplicacao", "refPosto", "refUtilizadorGrupo", "refVending", "refCopier", "refRestricaoAcessoTipo", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(long), typeof(int) });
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
            // Returns false while ID is 0, the default for a new object.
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
