/*
 * Maps a tblCodigoPostal row and exposes it through ItblCodigoPostal. InitFromReader reads all
 * nine columns. FillParametersInsert sends seven of them, leaving out the key and UPD, and
 * FillParametersUpdate puts the key in front. FillProperties and FillTypes list the same seven
 * insert columns in the same order, so all three must change together.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCodigoPostal (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCodigoPostal : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblCodigoPostal
    {
        protected tblCodigoPostal()
        {
        }

        protected tblCodigoPostal(Sige3Database database) : base(database)
        {
        }

        public bool Antigos { get; set; }
        public string Codigo { get; set; }
        public long CodigoPostalID { get; set; }
        public string cp3 { get; set; }
        public string Localidade { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// The interface sees deleted as an int: the getter casts the enum, and the setter casts
        /// back, so any int is stored, whether or not it names a member.
        /// </summary>
        int global::QuabeLor.Business.ItblCodigoPostal.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return CodigoPostalID; }
            set { CodigoPostalID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Antigos = dr.GetBoolean(dr.GetOrdinal("Antigos"));
            // Codigo, cp3 and Localidade may be null; Antigos is read as a boolean without a null
            // check.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            CodigoPostalID = dr.GetInt64(dr.GetOrdinal("CodigoPostalID"));
            cp3 = dr.IsDBNull(dr.GetOrdinal("cp3")) ? null : dr.GetString(dr.GetOrdinal("cp3"));
            Localidade = dr.IsDBNull(dr.GetOrdinal("Localidade")) ? null : dr.GetString(dr.GetOrdinal("Localidade"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR come from the database at each save, replacing any values set earlier.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Antigos);
            Parameters.Add(Codigo);
            Parameters.Add(cp3);
            Parameters.Add(Localidade);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For an update the list starts with CodigoPostalID, giving eight arguments: the key,
            // then Antigos, Codigo, cp3, Localidade, PC, USR and deleted.
            Parameters.Add(CodigoPostalID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Antigos", "Codigo", "cp3", "Localidade", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // deleted is typed as int here because FillParametersInsert passes it cast to int.
            tipos.AddRange(new[] { typeof(bool), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Codigo; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion needs a non-zero ID, which here is CodigoPostalID.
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
