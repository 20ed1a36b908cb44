/*
 * Maps one tblBHorario row, a start and end time tied to refCodificacaoHoraria, between a data
 * reader and ordered parameter lists. HoraInicio and HoraFim are full DateTime values, read
 * without a null check. Writing stamps PC and USR from Database, then emits six values in the
 * order that matches FillProperties and FillTypes. Updates put BHorarioID first.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBHorario (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBHorario : DBEntityBase<Sige3Database>
    {
        protected tblBHorario()
        {
        }

        protected tblBHorario(Sige3Database database) : base(database)
        {
        }

        public long BHorarioID { get; set; }
        public long refCodificacaoHoraria { get; set; }
        /// <summary>
        /// Both times are DateTime, so any date part travels with them; this class does not compare
        /// HoraInicio with HoraFim.
        /// </summary>
        public DateTime HoraInicio { get; set; }
        public DateTime HoraFim { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return BHorarioID; }
            set { BHorarioID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BHorarioID = dr.GetInt64(dr.GetOrdinal("BHorarioID"));
            refCodificacaoHoraria = dr.GetInt64(dr.GetOrdinal("refCodificacaoHoraria"));
            HoraInicio = dr.GetDateTime(dr.GetOrdinal("HoraInicio"));
            HoraFim = dr.GetDateTime(dr.GetOrdinal("HoraFim"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are taken from Database here, so building parameters changes the object.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refCodificacaoHoraria);
            Parameters.Add(HoraInicio);
            Parameters.Add(HoraFim);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is BHorarioID plus the six insert values, seven in all.
            Parameters.Add(BHorarioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refCodificacaoHoraria", "HoraInicio", "HoraFim", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The two DateTime entries at positions two and three line up with HoraInicio and
            // HoraFim in the other lists.
            tipos.AddRange(new[] { typeof(long), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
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
            // ID 0, the default for a new instance, means the row cannot be deleted.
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
