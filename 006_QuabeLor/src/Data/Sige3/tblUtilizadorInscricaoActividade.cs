/*
 * Maps one row of tblUtilizadorInscricaoActividade, a user's enrolment in an activity and activity
 * class for an academic year with enrolment and cancellation data, onto a Sige3Database entity.
 * InitFromReader reads every column by name with no null checks, so each column must hold a value.
 * FillParametersInsert stamps PC and USR from the database object, then adds twelve values in the
 * order of FillProperties and FillTypes. FillParametersUpdate puts the key in front of those
 * twelve values.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorInscricaoActividade (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorInscricaoActividade : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorInscricaoActividade()
        {
        }

        protected tblUtilizadorInscricaoActividade(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorInscricaoActividadeID { get; set; }
        public long refUtilizador { get; set; }
        public long refActividade { get; set; }
        public long refActividadeTurma { get; set; }
        public long refAnoLectivo { get; set; }
        public long Periodicidade { get; set; }
        /// <summary>
        /// The spelling DataIncricao is used the same way in the reader, the parameter list and
        /// FillProperties, so all three must change together.
        /// </summary>
        public DateTime DataIncricao { get; set; }
        public bool Inscrito { get; set; }
        public bool Cancelada { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so the row needs a date here even when Cancelada is false.
        /// </summary>
        public DateTime DataCancelamento { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorInscricaoActividadeID; }
            set { UtilizadorInscricaoActividadeID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorInscricaoActividadeID = dr.GetInt64(dr.GetOrdinal("UtilizadorInscricaoActividadeID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refActividade = dr.GetInt64(dr.GetOrdinal("refActividade"));
            refActividadeTurma = dr.GetInt64(dr.GetOrdinal("refActividadeTurma"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            Periodicidade = dr.GetInt64(dr.GetOrdinal("Periodicidade"));
            // Date and bool columns are read without a null check, like the numeric ones.
            DataIncricao = dr.GetDateTime(dr.GetOrdinal("DataIncricao"));
            Inscrito = dr.GetBoolean(dr.GetOrdinal("Inscrito"));
            Cancelada = dr.GetBoolean(dr.GetOrdinal("Cancelada"));
            DataCancelamento = dr.GetDateTime(dr.GetOrdinal("DataCancelamento"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are restamped here, so they are refreshed on every insert and every
            // update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refActividade);
            Parameters.Add(refActividadeTurma);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(Periodicidade);
            // DataIncricao and DataCancelamento are added as DateTime values and Inscrito and
            // Cancelada as bool values, matching their entries in FillTypes.
            Parameters.Add(DataIncricao);
            Parameters.Add(Inscrito);
            Parameters.Add(Cancelada);
            Parameters.Add(DataCancelamento);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Thirteen arguments for an update: the key, then the twelve insert values.
            Parameters.Add(UtilizadorInscricaoActividadeID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Each name here has a matching type at the same position in FillTypes: two DateTime,
            // two bool, then three integer columns.
            propriedades.AddRange(new[] { "refUtilizador", "refActividade", "refActividadeTurma", "refAnoLectivo", "Periodicidade", "DataIncricao", "Inscrito", "Cancelada", "DataCancelamento", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(bool), typeof(bool), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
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
            // Deletion is refused only while ID is 0.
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
