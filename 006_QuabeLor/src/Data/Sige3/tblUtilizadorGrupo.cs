/*
 * Represents one user group row, with a Nome, a Tipo, an ExternalID, an Ano, a refEscalao and
 * several flags and counters, loaded from a reader and written back through the Fill methods. The
 * insert list has 13 values in a fixed order that differs from the declaration order: IconAsInt,
 * DiasValidadeEntrega, SaidaAutomatica and BloqueiaPOS come after deleted. FillProperties and
 * FillTypes repeat that exact order, so a new column must be placed at the same position in all
 * three. An update sends UtilizadorGrupoID followed by the 13 insert values. PC and USR are
 * restamped from the database object each time a list is built.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorGrupo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorGrupo : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorGrupo()
        {
        }

        protected tblUtilizadorGrupo(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorGrupoID { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Tipo is an enum in memory but an int in the database. It is cast from GetInt32 on read
        /// and back to int on write, and FillTypes declares it as int.
        /// </summary>
        public global::QuabeLor.Types.Enums2.UtilizadorGrupoTipos Tipo { get; set; }
        public string ExternalID { get; set; }
        public int Ano { get; set; }
        public long refEscalao { get; set; }
        public bool ValidadeEntrega { get; set; }
        /// <summary>
        /// IconAsInt is filled from the column named "Icon", yet FillProperties lists it under the
        /// name "IconAsInt".
        /// </summary>
        public int IconAsInt { get; set; }
        public int DiasValidadeEntrega { get; set; }
        public bool SaidaAutomatica { get; set; }
        public bool BloqueiaPOS { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorGrupoID; }
            set { UtilizadorGrupoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorGrupoID = dr.GetInt64(dr.GetOrdinal("UtilizadorGrupoID"));
            // Nome and ExternalID are the only columns checked for DBNull. The int, long, bool and
            // date columns are read directly.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            // Any int stored in Tipo is cast to UtilizadorGrupoTipos without a range check, so a
            // value with no named member is kept as it is.
            Tipo = (global::QuabeLor.Types.Enums2.UtilizadorGrupoTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            Ano = dr.GetInt32(dr.GetOrdinal("Ano"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            ValidadeEntrega = dr.GetBoolean(dr.GetOrdinal("ValidadeEntrega"));
            IconAsInt = dr.GetInt32(dr.GetOrdinal("Icon"));
            DiasValidadeEntrega = dr.GetInt32(dr.GetOrdinal("DiasValidadeEntrega"));
            SaidaAutomatica = dr.GetBoolean(dr.GetOrdinal("SaidaAutomatica"));
            BloqueiaPOS = dr.GetBoolean(dr.GetOrdinal("BloqueiaPOS"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Both properties are overwritten before any value is added, and updates go through
            // here as well.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add((int)Tipo);
            Parameters.Add(ExternalID);
            Parameters.Add(Ano);
            Parameters.Add(refEscalao);
            Parameters.Add(ValidadeEntrega);
            Parameters.Add(PC);
            Parameters.Add(USR);
            // Position 9 is deleted. The four values after it are in the same positions in
            // FillProperties and FillTypes (int, int, bool, bool), so their order must not be
            // changed here alone.
            Parameters.Add((int)deleted);
            Parameters.Add(IconAsInt);
            Parameters.Add(DiasValidadeEntrega);
            Parameters.Add(SaidaAutomatica);
            Parameters.Add(BloqueiaPOS);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For ID 3 the list becomes [3, Nome, (int)Tipo, ExternalID, Ano, refEscalao,
            // ValidadeEntrega, PC, USR, (int)deleted, IconAsInt, DiasValidadeEntrega,
            // SaidaAutomatica, BloqueiaPOS], 14 values.
            Parameters.Add(UtilizadorGrupoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Tipo", "ExternalID", "Ano", "refEscalao", "ValidadeEntrega", "PC", "USR", "deleted", "IconAsInt", "DiasValidadeEntrega", "SaidaAutomatica", "BloqueiaPOS" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Each type matches the value at the same position in FillParametersInsert. Tipo and
            // deleted appear as int because both are sent as their int value.
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(string), typeof(int), typeof(long), typeof(bool), typeof(long), typeof(long), typeof(int), typeof(int), typeof(int), typeof(bool), typeof(bool) });
        }

        public override string DisplayName
        {
            // Nome may be null when its column was NULL, and that null is returned unchanged as
            // the display text.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a stored group with a non-zero ID may be deleted. A newly created object with
            // ID 0 is refused.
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
