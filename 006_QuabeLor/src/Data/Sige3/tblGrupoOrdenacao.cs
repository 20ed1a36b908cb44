/*
 * Maps a tblGrupoOrdenacao row to an object and back; the row joins a refGrupo to a refCampo with
 * an OrdenacaoAsInt value and an Ordem position. Reading uses column names, and writing uses
 * positions. So the seven insert values, the names in FillProperties and the types in FillTypes
 * must stay aligned. An update adds the key in front, UPD is only read, and PC and USR are
 * overwritten from the database object on each save.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblGrupoOrdenacao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblGrupoOrdenacao : DBEntityBase<Sige3Database>
    {
        protected tblGrupoOrdenacao()
        {
        }

        protected tblGrupoOrdenacao(Sige3Database database) : base(database)
        {
        }

        public long GrupoOrdenacaoID { get; set; }
        public long refGrupo { get; set; }
        public long refCampo { get; set; }
        /// <summary>
        /// Stored as a plain int; nothing here restricts its range.
        /// </summary>
        public int OrdenacaoAsInt { get; set; }
        public int Ordem { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return GrupoOrdenacaoID; }
            set { GrupoOrdenacaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // No column here is checked for DBNull before it is read.
            GrupoOrdenacaoID = dr.GetInt64(dr.GetOrdinal("GrupoOrdenacaoID"));
            refGrupo = dr.GetInt64(dr.GetOrdinal("refGrupo"));
            refCampo = dr.GetInt64(dr.GetOrdinal("refCampo"));
            OrdenacaoAsInt = dr.GetInt32(dr.GetOrdinal("OrdenacaoAsInt"));
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Because PC and USR are assigned here, the entity holds the stamped values once the
            // save parameters are built.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refGrupo);
            Parameters.Add(refCampo);
            Parameters.Add(OrdenacaoAsInt);
            Parameters.Add(Ordem);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Eight parameters: GrupoOrdenacaoID, then the seven insert values.
            Parameters.Add(GrupoOrdenacaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refGrupo", "refCampo", "OrdenacaoAsInt", "Ordem", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Two longs, two ints, two longs, then int for deleted, mirroring the insert order.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // ID 9 displays as "9".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A zero ID cannot be deleted; all other IDs can.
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
