/*
 * Maps a tblTR2000Utilizador row to an entity and back; a row carries refTR2000Perfil, Tipo,
 * refUtilizador and refUtilizadorGrupo plus audit columns. InitFromReader reads every column by
 * name without DBNull checks. FillParametersInsert stamps PC and USR from the database and sends
 * seven values, and FillParametersUpdate puts the key before them. FillProperties and FillTypes
 * list the same seven values in the same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTR2000Utilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTR2000Utilizador : DBEntityBase<Sige3Database>
    {
        protected tblTR2000Utilizador()
        {
        }

        protected tblTR2000Utilizador(Sige3Database database) : base(database)
        {
        }

        public long TR2000UtilizadorID { get; set; }
        public long refTR2000Perfil { get; set; }
        public int Tipo { get; set; }
        public long refUtilizador { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return TR2000UtilizadorID; }
            set { TR2000UtilizadorID = value; }
        }

        /// <summary>
        /// refUtilizador and refUtilizadorGrupo are read as plain longs, so a NULL in either column
        /// is not turned into 0 here.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            TR2000UtilizadorID = dr.GetInt64(dr.GetOrdinal("TR2000UtilizadorID"));
            refTR2000Perfil = dr.GetInt64(dr.GetOrdinal("refTR2000Perfil"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The order is refTR2000Perfil, Tipo, refUtilizador, refUtilizadorGrupo, PC, USR, deleted.
        /// PC and USR on the entity are replaced on each call, so an update restamps them too.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTR2000Perfil);
            Parameters.Add(Tipo);
            Parameters.Add(refUtilizador);
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Eight parameters: the key, then the seven insert values.
            Parameters.Add(TR2000UtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refTR2000Perfil", "Tipo", "refUtilizador", "refUtilizadorGrupo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Tipo and deleted are the two int entries; deleted is sent as its integer value.
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key as text, e.g. ID 4 gives "4".
            get { return ID.ToString(); }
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
