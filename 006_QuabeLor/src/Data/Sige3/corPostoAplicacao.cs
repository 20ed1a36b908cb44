/*
 * Maps one corPostoAplicacao row, which ties refAplicacao to refPosto and carries the
 * ChaveActivacao and ChaveUtilizacao strings. InitFromReader fills properties from named columns,
 * while the save methods emit positional values that must line up with FillProperties and
 * FillTypes. ID forwards to ConfigAplicacaoID, which update places ahead of the seven insert
 * values.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corPostoAplicacao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corPostoAplicacao : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorPostoAplicacao
    {
        protected corPostoAplicacao()
        {
        }

        protected corPostoAplicacao(Sige3Database database) : base(database)
        {
        }

        public string ChaveActivacao { get; set; }
        public string ChaveUtilizacao { get; set; }
        public long ConfigAplicacaoID { get; set; }
        public long PC { get; set; }
        public long refAplicacao { get; set; }
        public long refPosto { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        int global::QuabeLor.Business.IcorPostoAplicacao.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// Aliases ConfigAplicacaoID, so code working through the base ID reads and sets this
        /// table's key column.
        /// </summary>
        public override long ID
        {
            get { return ConfigAplicacaoID; }
            set { ConfigAplicacaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // ChaveActivacao and ChaveUtilizacao become null on DBNull; the numeric and date
            // columns are read without that check.
            ChaveActivacao = dr.IsDBNull(dr.GetOrdinal("ChaveActivacao")) ? null : dr.GetString(dr.GetOrdinal("ChaveActivacao"));
            ChaveUtilizacao = dr.IsDBNull(dr.GetOrdinal("ChaveUtilizacao")) ? null : dr.GetString(dr.GetOrdinal("ChaveUtilizacao"));
            ConfigAplicacaoID = dr.GetInt64(dr.GetOrdinal("ConfigAplicacaoID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAplicacao = dr.GetInt64(dr.GetOrdinal("refAplicacao"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Stamps PC and USR from the Database before use, so they reflect the current save
            // rather than the loaded row. The order is ChaveActivacao, ChaveUtilizacao, PC,
            // refAplicacao, refPosto, USR, deleted.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(ChaveActivacao);
            Parameters.Add(ChaveUtilizacao);
            Parameters.Add(PC);
            Parameters.Add(refAplicacao);
            Parameters.Add(refPosto);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Sends eight values in all: the key, then the seven from FillParametersInsert. UPD is
            // never sent.
            Parameters.Add(ConfigAplicacaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "ChaveActivacao", "ChaveUtilizacao", "PC", "refAplicacao", "refPosto", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Two strings, four longs and one int, matching the seven names above index by index.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Uses the key as text; for example, a ConfigAplicacaoID of 42 shows as "42".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An entity whose ConfigAplicacaoID is still 0 cannot be deleted.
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
