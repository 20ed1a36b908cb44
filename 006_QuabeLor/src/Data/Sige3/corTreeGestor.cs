/*
 * Maps one corTreeGestor row to and from the database. InitFromReader fills the properties from a
 * reader by column name. The Fill methods give the values, column names and types used to write
 * the row back. FillParametersInsert, FillProperties and FillTypes are parallel lists of nine
 * entries and must stay in the same order. FillParametersUpdate puts TreeGestorID in front of the
 * same nine. TreeGestorID doubles as ID, and UPD is read but never written from here.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corTreeGestor (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corTreeGestor : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorTreeGestor
    {
        protected corTreeGestor()
        {
        }

        protected corTreeGestor(Sige3Database database) : base(database)
        {
        }

        public long chave { get; set; }
        public long IconID { get; set; }
        public string Nome { get; set; }
        public int Ordem { get; set; }
        public long PC { get; set; }
        public long refTreeGestorID { get; set; }
        public long Treeclick { get; set; }
        public long TreeGestorID { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Exposes deleted to IcorTreeGestor as a plain int, casting to and from Deleteds, so the
        /// interface sees the enum's numeric value.
        /// </summary>
        int global::QuabeLor.Business.IcorTreeGestor.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// ID and TreeGestorID are one value, so setting either changes the other.
        /// </summary>
        public override long ID
        {
            get { return TreeGestorID; }
            set { TreeGestorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            chave = dr.GetInt64(dr.GetOrdinal("chave"));
            IconID = dr.GetInt64(dr.GetOrdinal("IconID"));
            // Only Nome is checked for NULL, which becomes null. Every other column is read
            // straight with a typed getter.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refTreeGestorID = dr.GetInt64(dr.GetOrdinal("refTreeGestorID"));
            Treeclick = dr.GetInt64(dr.GetOrdinal("Treeclick"));
            TreeGestorID = dr.GetInt64(dr.GetOrdinal("TreeGestorID"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database object before being added, so any value
            // a caller set is lost. This also happens on update, because FillParametersUpdate
            // calls this method.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(chave);
            Parameters.Add(IconID);
            Parameters.Add(Nome);
            Parameters.Add(Ordem);
            Parameters.Add(PC);
            Parameters.Add(refTreeGestorID);
            Parameters.Add(Treeclick);
            Parameters.Add(USR);
            // deleted goes out as its int value, matching the final typeof(int) in FillTypes.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first. An update therefore sends TreeGestorID followed by the nine
            // insert values, ten parameters in all.
            Parameters.Add(TreeGestorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Same order as FillParametersInsert; UPD and TreeGestorID are left out.
            propriedades.AddRange(new[] { "chave", "IconID", "Nome", "Ordem", "PC", "refTreeGestorID", "Treeclick", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(int), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
            // A row whose ID is still the default 0 cannot be deleted.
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
