/*
 * Maps one tblDistrito row to an object and back. InitFromReader copies a result row into the
 * properties by column name. FillParametersInsert, FillProperties and FillTypes build three
 * parallel lists of values, names and types that line up index by index. FillParametersUpdate
 * reuses the insert list behind the key, so both writes share one column order. UPD is read but
 * never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDistrito (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDistrito : DBEntityBase<Sige3Database>, ItblDistrito
    {
        #region Constructors
        protected tblDistrito()
        {
        }

        protected tblDistrito(Sige3Database database) : base(database)
        {
        }
        #endregion

        #region Columns
        public long DistritoID { get; set; }
        public string Descricao { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Exposes deleted through ItblDistrito as a plain int by casting both ways. Setting 1
        /// stores (Deleteds)1, and nothing checks that the number is a defined member.
        /// </summary>
        int ItblDistrito.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return DistritoID; }
            set { DistritoID = value; }
        }
        #endregion

        #region DBEntityBase
        /// <summary>
        /// Columns are found by name, so their order in the result set does not matter. No column
        /// is checked for NULL, so every column read here must hold a value.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DistritoID = dr.GetInt64(dr.GetOrdinal("DistritoID"));
            Descricao = dr.GetString(dr.GetOrdinal("Descricao"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are assigned before they are added, so the list carries the values just
            // taken from the Database and the object keeps them after the write.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Descricao);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first: with DistritoID 7 and Descricao "Norte" the list becomes 7,
            // "Norte", (int)deleted, PC, USR.
            Parameters.Add(DistritoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Descricao", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            get { return Descricao; }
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
        #endregion
    }
}
