/*
 * Maps one row of tblRefeicaoEmentaProfile onto properties and back into parameter lists, and
 * exposes the row through ItblRefeicaoEmentaProfile. The row is a Nome with Sopa, Prato1, Prato2,
 * Sobremesa and Outros texts. InitFromReader reads by column name, and FillParametersInsert emits
 * nine values. FillParametersUpdate puts ID in front of them, and FillProperties and FillTypes
 * describe the nine in the same order. PC and USR come from the Database on every write, while UPD
 * is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicaoEmentaProfile (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoEmentaProfile : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Refeicoes.ItblRefeicaoEmentaProfile
    {
        protected tblRefeicaoEmentaProfile()
        {
        }

        protected tblRefeicaoEmentaProfile(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Nome { get; set; }
        public string Outros { get; set; }
        public long PC { get; set; }
        public string Prato1 { get; set; }
        public string Prato2 { get; set; }
        public string Sobremesa { get; set; }
        public string Sopa { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Deleted is an int view over the deleted enum, and both read and write go through a cast.
        /// Setting 1 stores (Deleteds)1, and the cast also keeps integers that have no named
        /// Deleteds member.
        /// </summary>
        public int Deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // All six text columns, Nome included, are checked for NULL and become null strings
            // when the column is NULL.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Outros = dr.IsDBNull(dr.GetOrdinal("Outros")) ? null : dr.GetString(dr.GetOrdinal("Outros"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            Prato1 = dr.IsDBNull(dr.GetOrdinal("Prato1")) ? null : dr.GetString(dr.GetOrdinal("Prato1"));
            Prato2 = dr.IsDBNull(dr.GetOrdinal("Prato2")) ? null : dr.GetString(dr.GetOrdinal("Prato2"));
            Sobremesa = dr.IsDBNull(dr.GetOrdinal("Sobremesa")) ? null : dr.GetString(dr.GetOrdinal("Sobremesa"));
            Sopa = dr.IsDBNull(dr.GetOrdinal("Sopa")) ? null : dr.GetString(dr.GetOrdinal("Sopa"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Values the caller set for PC and USR are discarded in favour of the Database's
            // values, on insert and update alike.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Outros);
            Parameters.Add(PC);
            Parameters.Add(Prato1);
            Parameters.Add(Prato2);
            Parameters.Add(Sobremesa);
            Parameters.Add(Sopa);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends ten values: ID, then Nome through deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Outros", "PC", "Prato1", "Prato2", "Sobremesa", "Sopa", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(string), typeof(string), typeof(string), typeof(string), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Unlike the neighbouring tables, DisplayName is Nome rather than the ID, so it is
            // null when the Nome column was NULL.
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
