/*
 * Maps one tblAnoLectivo row to properties and back. InitFromReader reads each column by name;
 * FillParametersInsert builds the ordered value list for an insert and FillParametersUpdate puts
 * ID in front of it. FillProperties and FillTypes list the same twelve insert values by name and
 * type, so a column added to one must be added to all three in the same position. UPD is read but
 * not sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAnoLectivo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAnoLectivo : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAnoLectivo
    {
        protected tblAnoLectivo()
        {
        }

        protected tblAnoLectivo(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Nome { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public int Ano { get; set; }
        public bool Activo { get; set; }
        public DateTime RenovacaoActividadeInicio { get; set; }
        public DateTime RenovacaoActividadeFim { get; set; }
        public DateTime IncricaoActividadeInicio { get; set; }
        public DateTime IncricaoActividadeFim { get; set; }
        /// <summary>
        /// DataInicio and DataFim are aliases that read and write Inicio and Fim; they hold no
        /// separate value.
        /// </summary>
        public DateTime DataInicio
        {
            get { return Inicio; }
            set { Inicio = value; }
        }
        public DateTime DataFim
        {
            get { return Fim; }
            set { Fim = value; }
        }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Reads true for any deleted value other than Deleteds.Ok; writing true stores
        /// Deleteds.Deleted.
        /// </summary>
        public bool Deleted
        {
            get { return deleted != Deleteds.Ok; }
            set { deleted = (value ? Deleteds.Deleted : Deleteds.Ok); }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            // The DateTime columns, like the long and int ones, are read without a NULL check.
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            Ano = dr.GetInt32(dr.GetOrdinal("Ano"));
            // Activo is stored as an int; any non-zero value reads as true, so a stored 2 comes
            // back as true and is written back as 1.
            Activo = dr.GetInt32(dr.GetOrdinal("Activo")) != 0;
            RenovacaoActividadeInicio = dr.GetDateTime(dr.GetOrdinal("RenovacaoActividadeInicio"));
            RenovacaoActividadeFim = dr.GetDateTime(dr.GetOrdinal("RenovacaoActividadeFim"));
            IncricaoActividadeInicio = dr.GetDateTime(dr.GetOrdinal("IncricaoActividadeInicio"));
            IncricaoActividadeFim = dr.GetDateTime(dr.GetOrdinal("IncricaoActividadeFim"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database first, so the sent values and the object's
            // properties agree after the call.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(Ano);
            // Sent as 1 or 0, matching the int type listed for Activo in FillTypes.
            Parameters.Add(Activo ? 1 : 0);
            Parameters.Add(RenovacaoActividadeInicio);
            Parameters.Add(RenovacaoActividadeFim);
            Parameters.Add(IncricaoActividadeInicio);
            Parameters.Add(IncricaoActividadeFim);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID comes first, then the twelve insert values, thirteen in all.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Inicio", "Fim", "Ano", "Activo", "RenovacaoActividadeInicio", "RenovacaoActividadeFim", "IncricaoActividadeInicio", "IncricaoActividadeFim", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Activo is listed as int rather than bool because FillParametersInsert sends it as 1
            // or 0.
            tipos.AddRange(new[] { typeof(string), typeof(DateTime), typeof(DateTime), typeof(int), typeof(int), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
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
            // A new object keeps ID 0 until assigned, and reports it cannot be deleted.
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
