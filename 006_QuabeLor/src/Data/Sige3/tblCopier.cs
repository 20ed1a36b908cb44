/*
 * Maps one tblCopier row, holding an address, a port, a name, a product reference and a type, to
 * an object and back again. InitFromReader reads every column by name. The two string columns may
 * be null; all other columns are read directly. The write methods build an ordered value list that
 * lines up with the names from FillProperties and the types from FillTypes. The class also
 * implements ItblCopier and shows deleted there as a plain int.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCopier (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCopier : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblCopier
    {
        protected tblCopier()
        {
        }

        protected tblCopier(Sige3Database database) : base(database)
        {
        }

        public long CopierID { get; set; }
        public string EnderecoIP { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public int PortaTCP { get; set; }
        public long refProduto { get; set; }
        public int Tipo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// This explicit interface member casts both ways between int and Deleteds without any
        /// check. Setting 3 through the interface stores (Deleteds)3, even when no such member
        /// exists.
        /// </summary>
        int global::QuabeLor.Business.ItblCopier.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return CopierID; }
            set { CopierID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CopierID = dr.GetInt64(dr.GetOrdinal("CopierID"));
            // Only the nullable string columns are guarded. A DBNull there becomes null, not an
            // empty string.
            EnderecoIP = dr.IsDBNull(dr.GetOrdinal("EnderecoIP")) ? null : dr.GetString(dr.GetOrdinal("EnderecoIP"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            PortaTCP = dr.GetInt32(dr.GetOrdinal("PortaTCP"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Gives eight values: EnderecoIP, Nome, PC, PortaTCP, refProduto, Tipo, USR, deleted. This
        /// is the same order as FillProperties and FillTypes, so a new column must go into the same
        /// position in all three.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten on the object from the database before they are added, on
            // updates as well as inserts.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(EnderecoIP);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(PortaTCP);
            Parameters.Add(refProduto);
            Parameters.Add(Tipo);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The ID is put in front of the eight insert values, making nine in total for an
            // update.
            Parameters.Add(CopierID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "EnderecoIP", "Nome", "PC", "PortaTCP", "refProduto", "Tipo", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The types follow the order of the names above: two strings, then long, int, long,
            // int, long, and int for deleted.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(int), typeof(long), typeof(int), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns null when the Nome column was DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while ID is still 0, as it is on a newly constructed object.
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
