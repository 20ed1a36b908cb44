/*
 * Maps one tblImagem2 row onto a DBEntityBase subclass that also implements ItblImagem2. The row
 * holds binary Foto data, a Nome and an integer Tipo. InitFromReader reads columns by name. The
 * parameter builders, FillProperties and FillTypes share the order Foto, Nome, PC, Tipo, USR,
 * deleted. PC and USR come from the database object whenever parameters are built, and UPD is only
 * read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblImagem2 (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblImagem2 : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblImagem2
    {
        protected tblImagem2()
        {
        }

        protected tblImagem2(Sige3Database database) : base(database)
        {
        }

        public byte[] Foto { get; set; }
        public long ImagemID { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public int Tipo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Explicit ItblImagem2 member presenting deleted as an int. The getter casts the enum to
        /// its integer and the setter casts back, so 0 written here becomes (Deleteds)0.
        /// </summary>
        int global::QuabeLor.Business.ItblImagem2.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return ImagemID; }
            set { ImagemID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Foto is null when the column is NULL; any other value is cast to byte[].
            Foto = dr.IsDBNull(dr.GetOrdinal("Foto")) ? null : (byte[])dr.GetValue(dr.GetOrdinal("Foto"));
            ImagemID = dr.GetInt64(dr.GetOrdinal("ImagemID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Because FillParametersUpdate calls this method, updates also replace PC and USR with
            // the database object's values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Foto);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(Tipo);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, giving seven update values in all.
            Parameters.Add(ImagemID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Names follow the order in which the insert values are added, with PC ahead of Tipo.
            // A change to FillParametersInsert, FillProperties or FillTypes has to be made in the
            // other two as well.
            propriedades.AddRange(new[] { "Foto", "Nome", "PC", "Tipo", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(byte[]), typeof(string), typeof(long), typeof(int), typeof(long), typeof(int) });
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
