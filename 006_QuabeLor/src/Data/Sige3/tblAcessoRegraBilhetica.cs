/*
 * Maps one tblAcessoRegraBilhetica row, which joins an access rule to a bilhetica entry through
 * refAcessoRegra and refAcessoBilhetica, together with optional validity dates. Columns are read
 * by name in InitFromReader and written back as positional values whose order FillProperties and
 * FillTypes repeat. Insert sends nine values and update sends the key first plus those nine. PC
 * and USR are stamped from the database on every write, and UPD is read but never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoRegraBilhetica (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoRegraBilhetica : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAcessoRegraBilhetica
    {
        protected tblAcessoRegraBilhetica()
        {
        }

        protected tblAcessoRegraBilhetica(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Unlike the sibling tables, the key has no separate named property. It is an
        /// auto-property filled from the column called "ID".
        /// </summary>
        public override long ID { get; set; }
        public long PC { get; set; }
        public long refAcessoBilhetica { get; set; }
        public long refAcessoRegra { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public bool UtilizaValidade { get; set; }
        public DateTime ValidadeFim { get; set; }
        public bool ValidadeFimActiva { get; set; }
        public DateTime ValidadeInicio { get; set; }
        public override Deleteds deleted { get; set; }
        int global::QuabeLor.Business.ItblAcessoRegraBilhetica.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// Every DateTime and bool column is read without a DB-null check, so the validity dates
        /// must hold values even when UtilizaValidade or ValidadeFimActiva is false.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAcessoBilhetica = dr.GetInt64(dr.GetOrdinal("refAcessoBilhetica"));
            refAcessoRegra = dr.GetInt64(dr.GetOrdinal("refAcessoRegra"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UtilizaValidade = dr.GetBoolean(dr.GetOrdinal("UtilizaValidade"));
            ValidadeFim = dr.GetDateTime(dr.GetOrdinal("ValidadeFim"));
            ValidadeFimActiva = dr.GetBoolean(dr.GetOrdinal("ValidadeFimActiva"));
            ValidadeInicio = dr.GetDateTime(dr.GetOrdinal("ValidadeInicio"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Stamping happens here, so the entity's PC and USR change as a side effect of
            // building the parameter list.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // This is the positional order that FillProperties and FillTypes mirror: PC first,
            // deleted ninth and last. ID and UPD are left out.
            Parameters.Add(PC);
            Parameters.Add(refAcessoBilhetica);
            Parameters.Add(refAcessoRegra);
            Parameters.Add(USR);
            Parameters.Add(UtilizaValidade);
            Parameters.Add(ValidadeFim);
            Parameters.Add(ValidadeFimActiva);
            Parameters.Add(ValidadeInicio);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID is prepended and then the insert values follow, giving ten parameters for an
            // update.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "refAcessoBilhetica", "refAcessoRegra", "USR", "UtilizaValidade", "ValidadeFim", "ValidadeFimActiva", "ValidadeInicio", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Aligned with FillProperties: ValidadeFim is the sixth name and DateTime the sixth
            // type, and ValidadeInicio is the eighth name and DateTime the eighth type.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(bool), typeof(DateTime), typeof(bool), typeof(DateTime), typeof(int) });
        }

        public override string DisplayName
        {
            // With no name column, the key is shown as text, so an unsaved entity displays "0".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An entity with a zero ID cannot be deleted. CanUpdate, NoError and ErrorMsg below
            // put no conditions on writes.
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
