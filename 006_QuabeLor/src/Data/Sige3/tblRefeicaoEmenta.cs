/*
 * Maps one row of tblRefeicaoEmenta onto properties and back into parameter lists for the
 * DBEntityBase machinery. InitFromReader reads by column name, and FillParametersInsert emits 22
 * values. FillParametersUpdate puts RefeicaoEmentaID in front of them, and FillProperties and
 * FillTypes name and type the 22 in the same order. PC and USR come from the Database on every
 * write and sit in the middle of the list, after ExternalID and before KCal, rather than at the
 * end. UPD is read but not written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicaoEmenta (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoEmenta : DBEntityBase<Sige3Database>
    {
        protected tblRefeicaoEmenta()
        {
        }

        protected tblRefeicaoEmenta(Sige3Database database) : base(database)
        {
        }

        public long RefeicaoEmentaID { get; set; }
        public string Titulo { get; set; }
        public int Tipo { get; set; }
        public bool SemInformacao { get; set; }
        public string ExternalID { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        /// <summary>
        /// The Cat columns are separate int properties rather than an array, so each one appears on
        /// its own in all four mapping methods.
        /// </summary>
        public int KCal { get; set; }
        public int Cat1 { get; set; }
        public int Cat2 { get; set; }
        public int Cat3 { get; set; }
        public int Cat4 { get; set; }
        public int Cat5 { get; set; }
        public int Cat6 { get; set; }
        public int Cat7 { get; set; }
        public int Cat8 { get; set; }
        public int Cat9 { get; set; }
        public int Cat10 { get; set; }
        public int Cat11 { get; set; }
        public int Cat12 { get; set; }
        public int Cat13 { get; set; }
        public int Cat14 { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID forwards to RefeicaoEmentaID, which is the key column this table reads.
        /// </summary>
        public override long ID
        {
            get { return RefeicaoEmentaID; }
            set { RefeicaoEmentaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RefeicaoEmentaID = dr.GetInt64(dr.GetOrdinal("RefeicaoEmentaID"));
            // Titulo and ExternalID are the only columns checked for NULL, so they are the only
            // ones that can end up null.
            Titulo = dr.IsDBNull(dr.GetOrdinal("Titulo")) ? null : dr.GetString(dr.GetOrdinal("Titulo"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            // SemInformacao is read with GetBoolean and later sent as a bool, matching the
            // typeof(bool) entry in FillTypes.
            SemInformacao = dr.GetBoolean(dr.GetOrdinal("SemInformacao"));
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // KCal and Cat1 to Cat14 are plain integers read with no NULL check, 15 columns in a
            // row.
            KCal = dr.GetInt32(dr.GetOrdinal("KCal"));
            Cat1 = dr.GetInt32(dr.GetOrdinal("Cat1"));
            Cat2 = dr.GetInt32(dr.GetOrdinal("Cat2"));
            Cat3 = dr.GetInt32(dr.GetOrdinal("Cat3"));
            Cat4 = dr.GetInt32(dr.GetOrdinal("Cat4"));
            Cat5 = dr.GetInt32(dr.GetOrdinal("Cat5"));
            Cat6 = dr.GetInt32(dr.GetOrdinal("Cat6"));
            Cat7 = dr.GetInt32(dr.GetOrdinal("Cat7"));
            Cat8 = dr.GetInt32(dr.GetOrdinal("Cat8"));
            Cat9 = dr.GetInt32(dr.GetOrdinal("Cat9"));
            Cat10 = dr.GetInt32(dr.GetOrdinal("Cat10"));
            Cat11 = dr.GetInt32(dr.GetOrdinal("Cat11"));
            Cat12 = dr.GetInt32(dr.GetOrdinal("Cat12"));
            Cat13 = dr.GetInt32(dr.GetOrdinal("Cat13"));
            Cat14 = dr.GetInt32(dr.GetOrdinal("Cat14"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The Database values replace PC and USR before those two are added at positions 5 and
            // 6.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Titulo);
            Parameters.Add(Tipo);
            Parameters.Add(SemInformacao);
            Parameters.Add(ExternalID);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add(KCal);
            Parameters.Add(Cat1);
            Parameters.Add(Cat2);
            Parameters.Add(Cat3);
            Parameters.Add(Cat4);
            Parameters.Add(Cat5);
            Parameters.Add(Cat6);
            Parameters.Add(Cat7);
            Parameters.Add(Cat8);
            Parameters.Add(Cat9);
            Parameters.Add(Cat10);
            Parameters.Add(Cat11);
            Parameters.Add(Cat12);
            Parameters.Add(Cat13);
            Parameters.Add(Cat14);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, so an update sends 23 values: RefeicaoEmentaID, then Titulo
            // through deleted.
            Parameters.Add(RefeicaoEmentaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Titulo", "Tipo", "SemInformacao", "ExternalID", "PC", "USR", "KCal", "Cat1", "Cat2", "Cat3", "Cat4", "Cat5", "Cat6", "Cat7", "Cat8", "Cat9", "Cat10", "Cat11", "Cat12", "Cat13", "Cat14", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The positions are: 1 string Titulo, 2 int Tipo, 3 bool SemInformacao, 4 string
            // ExternalID, 5 and 6 long PC and USR, 7 int KCal, 8 to 21 int Cat1 to Cat14, and 22
            // int deleted.
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(bool), typeof(string), typeof(long), typeof(long), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName shows only the numeric key, for example "42", not Titulo.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while RefeicaoEmentaID is still 0, as it is on a freshly constructed
            // object.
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
