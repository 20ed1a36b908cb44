/*
 * Maps one meal rule row. It holds three pairs of a day count and an hour (Cancelar, ComMulta,
 * SemMulta), two of them paired with an Activo flag. It also holds a maximum made of a number, a
 * percent and a MultaMaximoTipo, plus a name and audit fields. InitFromReader loads all eighteen
 * columns by name. The write path sends sixteen positional values, leaving out ID and UPD, and
 * puts ID in front for update. Columns appear in alphabetical order with deleted last, and
 * FillParametersInsert, FillProperties and FillTypes all follow that order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicaoRegra (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoRegra : DBEntityBase<Sige3Database>
    {
        protected tblRefeicaoRegra()
        {
        }

        protected tblRefeicaoRegra(Sige3Database database) : base(database)
        {
        }

        public bool Activa { get; set; }
        public bool CancelarActivo { get; set; }
        public int CancelarDias { get; set; }
        /// <summary>
        /// The Hora fields are whole DateTime values; nothing here strips the date part.
        /// </summary>
        public DateTime CancelarHora { get; set; }
        public bool ComMultaActivo { get; set; }
        public int ComMultaDias { get; set; }
        public DateTime ComMultaHora { get; set; }
        public override long ID { get; set; }
        public int MultaMaximoNumero { get; set; }
        public int MultaMaximoPercent { get; set; }
        /// <summary>
        /// Stored as int and cast on both read and write.
        /// </summary>
        public global::QuabeLor.Business.Refeicoes.MultaMaximoTipos MultaMaximoTipo { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public int SemMultaDias { get; set; }
        public DateTime SemMultaHora { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Only Nome is checked for NULL. MultaMaximoTipo and deleted are cast from int.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Activa = dr.GetBoolean(dr.GetOrdinal("Activa"));
            CancelarActivo = dr.GetBoolean(dr.GetOrdinal("CancelarActivo"));
            CancelarDias = dr.GetInt32(dr.GetOrdinal("CancelarDias"));
            CancelarHora = dr.GetDateTime(dr.GetOrdinal("CancelarHora"));
            ComMultaActivo = dr.GetBoolean(dr.GetOrdinal("ComMultaActivo"));
            ComMultaDias = dr.GetInt32(dr.GetOrdinal("ComMultaDias"));
            ComMultaHora = dr.GetDateTime(dr.GetOrdinal("ComMultaHora"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            MultaMaximoNumero = dr.GetInt32(dr.GetOrdinal("MultaMaximoNumero"));
            MultaMaximoPercent = dr.GetInt32(dr.GetOrdinal("MultaMaximoPercent"));
            MultaMaximoTipo = (global::QuabeLor.Business.Refeicoes.MultaMaximoTipos)dr.GetInt32(dr.GetOrdinal("MultaMaximoTipo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            SemMultaDias = dr.GetInt32(dr.GetOrdinal("SemMultaDias"));
            SemMultaHora = dr.GetDateTime(dr.GetOrdinal("SemMultaHora"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are always replaced from the database before being added, for inserts
            // and, through FillParametersUpdate, for updates.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Activa);
            Parameters.Add(CancelarActivo);
            Parameters.Add(CancelarDias);
            Parameters.Add(CancelarHora);
            Parameters.Add(ComMultaActivo);
            Parameters.Add(ComMultaDias);
            Parameters.Add(ComMultaHora);
            Parameters.Add(MultaMaximoNumero);
            Parameters.Add(MultaMaximoPercent);
            // The enum goes out as its int value, matching typeof(int) at the same position in
            // FillTypes.
            Parameters.Add((int)MultaMaximoTipo);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(SemMultaDias);
            Parameters.Add(SemMultaHora);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID comes first, then the sixteen insert values: seventeen values in all against
            // sixteen names.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Sixteen names. ID and UPD are absent, so this class never writes UPD.
            propriedades.AddRange(new[] { "Activa", "CancelarActivo", "CancelarDias", "CancelarHora", "ComMultaActivo", "ComMultaDias", "ComMultaHora", "MultaMaximoNumero", "MultaMaximoPercent", "MultaMaximoTipo", "Nome", "PC", "SemMultaDias", "SemMultaHora", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Example of the alignment: the eleventh entry is string for Nome and the twelfth is
            // long for PC, exactly as in FillParametersInsert.
            tipos.AddRange(new[] { typeof(bool), typeof(bool), typeof(int), typeof(DateTime), typeof(bool), typeof(int), typeof(DateTime), typeof(int), typeof(int), typeof(int), typeof(string), typeof(long), typeof(int), typeof(DateTime), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when Nome was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion requires a nonzero ID.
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
