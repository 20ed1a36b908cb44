/*
 * Maps one tblHorarioUtilizadoresGrupo row onto a DBEntityBase subclass. The row pairs a
 * refUtilizadorGrupo with a refUtilizador and holds two decimal amounts and seven boolean flags,
 * Seg to Dom. InitFromReader reads every column by name, so reader column order does not matter.
 * The insert list, the update list, FillProperties and FillTypes all follow one fixed order of
 * fourteen entries, and PC and USR are taken from the database object each time parameters are
 * built.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblHorarioUtilizadoresGrupo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblHorarioUtilizadoresGrupo : DBEntityBase<Sige3Database>
    {
        protected tblHorarioUtilizadoresGrupo()
        {
        }

        protected tblHorarioUtilizadoresGrupo(Sige3Database database) : base(database)
        {
        }

        public long HorarioUtilizadoresGrupoID { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public long refUtilizador { get; set; }
        public decimal MaxTempoTrabalho { get; set; }
        public decimal NumHoraTrabalhoDia { get; set; }
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public bool Dom { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Maps the base's generic key onto HorarioUtilizadoresGrupoID.
        /// </summary>
        public override long ID
        {
            get { return HorarioUtilizadoresGrupoID; }
            set { HorarioUtilizadoresGrupoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            HorarioUtilizadoresGrupoID = dr.GetInt64(dr.GetOrdinal("HorarioUtilizadoresGrupoID"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            MaxTempoTrabalho = dr.GetDecimal(dr.GetOrdinal("MaxTempoTrabalho"));
            NumHoraTrabalhoDia = dr.GetDecimal(dr.GetOrdinal("NumHoraTrabalhoDia"));
            // Each flag comes from its own column of the same name, so a row with Seg and Sex true
            // and the rest false gives exactly those two properties true.
            Seg = dr.GetBoolean(dr.GetOrdinal("Seg"));
            Ter = dr.GetBoolean(dr.GetOrdinal("Ter"));
            Qua = dr.GetBoolean(dr.GetOrdinal("Qua"));
            Qui = dr.GetBoolean(dr.GetOrdinal("Qui"));
            Sex = dr.GetBoolean(dr.GetOrdinal("Sex"));
            Sab = dr.GetBoolean(dr.GetOrdinal("Sab"));
            Dom = dr.GetBoolean(dr.GetOrdinal("Dom"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced here, so they reflect the database object at save time, not
            // the values read from the row.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(refUtilizador);
            Parameters.Add(MaxTempoTrabalho);
            Parameters.Add(NumHoraTrabalhoDia);
            // The seven flags go in as bool values in the order Seg, Ter, Qua, Qui, Sex, Sab, Dom,
            // matching positions five to eleven in FillProperties and FillTypes.
            Parameters.Add(Seg);
            Parameters.Add(Ter);
            Parameters.Add(Qua);
            Parameters.Add(Qui);
            Parameters.Add(Sex);
            Parameters.Add(Sab);
            Parameters.Add(Dom);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Prepends the key, giving fifteen values: the key, then the fourteen insert values.
            Parameters.Add(HorarioUtilizadoresGrupoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizadorGrupo", "refUtilizador", "MaxTempoTrabalho", "NumHoraTrabalhoDia", "Seg", "Ter", "Qua", "Qui", "Sex", "Sab", "Dom", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Fourteen types, index-aligned with the names in FillProperties: two long, two
            // decimal, seven bool, two long, and int for deleted, which is sent as its integer
            // value.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(decimal), typeof(decimal), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a record with a non-zero key can be deleted.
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
