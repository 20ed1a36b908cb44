/*
 * Maps a tblBPerfilHorario row to properties and back. The row holds a name, one long reference
 * for each weekday from Monday through Sunday, and a refPerfilFeriadoID. InitFromReader reads
 * every column by name. FillParametersInsert builds twelve ordered values, and FillProperties and
 * FillTypes repeat them by name and type at the same indexes. FillParametersUpdate adds the key in
 * front. Validation always passes, and deletion needs a non-zero ID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBPerfilHorario (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBPerfilHorario : DBEntityBase<Sige3Database>
    {
        protected tblBPerfilHorario()
        {
        }

        protected tblBPerfilHorario(Sige3Database database) : base(database)
        {
        }

        public long BPerfilHorarioID { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Seven weekday references from Segunda through Domingo, each stored as its own long
        /// column.
        /// </summary>
        public long refCodSegunda { get; set; }
        public long refCodTerca { get; set; }
        public long refCodQuarta { get; set; }
        public long refCodQuinta { get; set; }
        public long refCodSexta { get; set; }
        public long refCodSabado { get; set; }
        public long refCodDomingo { get; set; }
        public long refPerfilFeriadoID { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return BPerfilHorarioID; }
            set { BPerfilHorarioID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BPerfilHorarioID = dr.GetInt64(dr.GetOrdinal("BPerfilHorarioID"));
            // Only Nome is tested for DBNull. The eight references are read directly as longs.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            refCodSegunda = dr.GetInt64(dr.GetOrdinal("refCodSegunda"));
            refCodTerca = dr.GetInt64(dr.GetOrdinal("refCodTerca"));
            refCodQuarta = dr.GetInt64(dr.GetOrdinal("refCodQuarta"));
            refCodQuinta = dr.GetInt64(dr.GetOrdinal("refCodQuinta"));
            refCodSexta = dr.GetInt64(dr.GetOrdinal("refCodSexta"));
            refCodSabado = dr.GetInt64(dr.GetOrdinal("refCodSabado"));
            refCodDomingo = dr.GetInt64(dr.GetOrdinal("refCodDomingo"));
            refPerfilFeriadoID = dr.GetInt64(dr.GetOrdinal("refPerfilFeriadoID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR come from the database object on every save, overwriting the instance's
            // own values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(refCodSegunda);
            Parameters.Add(refCodTerca);
            Parameters.Add(refCodQuarta);
            Parameters.Add(refCodQuinta);
            Parameters.Add(refCodSexta);
            Parameters.Add(refCodSabado);
            Parameters.Add(refCodDomingo);
            // The weekday order here (Segunda to Domingo, then refPerfilFeriadoID) must match the
            // FillProperties order, because values are matched by position.
            Parameters.Add(refPerfilFeriadoID);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends 13 values: BPerfilHorarioID, then the 12 insert values.
            Parameters.Add(BPerfilHorarioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "refCodSegunda", "refCodTerca", "refCodQuarta", "refCodQuinta", "refCodSexta", "refCodSabado", "refCodDomingo", "refPerfilFeriadoID", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // There are 12 types: string for Nome, ten longs for the seven weekdays,
            // refPerfilFeriadoID, PC and USR, then int for deleted.
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the profile name, which may be null.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // ID 0, the default for a new instance, blocks deletion.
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
