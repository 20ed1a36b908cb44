/*
 * Maps one tblUtilizadoresConjunto row, linked to an SMS schedule by refSMSAgenda, between a data
 * reader and the positional parameter lists the base class sends. InitFromReader fills the
 * properties by column name. FillParametersInsert and FillParametersUpdate emit values in the
 * order that FillProperties and FillTypes name and type them, so these three must stay aligned
 * index by index. Insert and update both take PC and USR from the database before sending them.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadoresConjunto: the sets of users an SMS schedule sends to (a year, cycle, user type, group, class or user) (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadoresConjunto : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// The parameterless constructor lets subclasses meet the new() constraint of
        /// tblUtilizadoresConjuntoList, which then attaches the database through CreateDatabase.
        /// </summary>
        protected tblUtilizadoresConjunto()
        {
        }

        protected tblUtilizadoresConjunto(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refSMSAgenda { get; set; }
        public int TipoUtilizador { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public long refAno { get; set; }
        public long refCiclo { get; set; }
        public long refTurma { get; set; }
        public long refUtilizador { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        /// <summary>
        /// UPD is read from the reader but is not among the parameters, so a value set on it is not
        /// written back.
        /// </summary>
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refSMSAgenda = dr.GetInt64(dr.GetOrdinal("refSMSAgenda"));
            TipoUtilizador = dr.GetInt32(dr.GetOrdinal("TipoUtilizador"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            refAno = dr.GetInt64(dr.GetOrdinal("refAno"));
            refCiclo = dr.GetInt64(dr.GetOrdinal("refCiclo"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten with the database's current values before they are added,
            // so the object holds what was sent. Because FillParametersUpdate calls this method,
            // updates stamp them again too.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refSMSAgenda);
            Parameters.Add(TipoUtilizador);
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(refAno);
            Parameters.Add(refCiclo);
            Parameters.Add(refTurma);
            Parameters.Add(refUtilizador);
            Parameters.Add(PC);
            Parameters.Add(USR);
            // deleted goes out as its int value, matching the typeof(int) at the end of FillTypes.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The ID comes first, then the ten insert values, for eleven parameters in all.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refSMSAgenda", "TipoUtilizador", "refUtilizadorGrupo", "refAno", "refCiclo", "refTurma", "refUtilizador", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
            // An item whose ID is still 0 cannot be deleted.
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
