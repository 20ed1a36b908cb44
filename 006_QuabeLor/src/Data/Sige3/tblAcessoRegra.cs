/*
 * Maps one tblAcessoRegra row to an entity over a Sige3Database. InitFromReader copies the row's
 * columns by name into the properties. FillParametersInsert and FillParametersUpdate turn the
 * properties back into positional values, and FillProperties and FillTypes give the name and type
 * for each of those positions, so the three lists must keep one order and one length. ID is an
 * alias of AcessoRegraID, and UPD is only read, never sent. The class is abstract, so only a
 * concrete subclass can be instantiated, for example as the T of tblAcessoRegraList.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoRegra (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoRegra : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAcessoRegra
    {
        protected tblAcessoRegra()
        {
        }

        protected tblAcessoRegra(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Primary key column. ID reads and writes this same value, so setting either one changes
        /// both.
        /// </summary>
        public long AcessoRegraID { get; set; }
        public bool AntiPassBack { get; set; }
        public bool BloqueiaTemporario { get; set; }
        public int Nivel { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public int Tempo { get; set; }
        public bool Temporario { get; set; }
        public int Tipo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Explicit interface view of deleted as a plain int. It is cast to and from the Deleteds
        /// enum, and any int is accepted without checking that it names a defined member.
        /// </summary>
        int global::QuabeLor.Business.ItblAcessoRegra.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return AcessoRegraID; }
            set { AcessoRegraID = value; }
        }

        /// <summary>
        /// Reads each column by name, so column order in the result set does not matter, but every
        /// named column must be present. Only Nome is checked for DB null. Returns true in every
        /// case.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessoRegraID = dr.GetInt64(dr.GetOrdinal("AcessoRegraID"));
            AntiPassBack = dr.GetBoolean(dr.GetOrdinal("AntiPassBack"));
            BloqueiaTemporario = dr.GetBoolean(dr.GetOrdinal("BloqueiaTemporario"));
            Nivel = dr.GetInt32(dr.GetOrdinal("Nivel"));
            // A DB null Nome stays null, and DisplayName then returns null as well.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            Tempo = dr.GetInt32(dr.GetOrdinal("Tempo"));
            Temporario = dr.GetBoolean(dr.GetOrdinal("Temporario"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before being queued. The entity keeps
            // the stamped values afterwards, whatever the caller had set, and this also happens on
            // update because the update path calls this method.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Values are positional: this order must match FillProperties and FillTypes entry for
            // entry. There are 10 values here, with AntiPassBack first and deleted last.
            // AcessoRegraID and UPD are not sent.
            Parameters.Add(AntiPassBack);
            Parameters.Add(BloqueiaTemporario);
            Parameters.Add(Nivel);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(Tempo);
            Parameters.Add(Temporario);
            Parameters.Add(Tipo);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first and the ten insert values follow, giving 11 parameters.
            // FillProperties and FillTypes still list only the ten non-key entries.
            Parameters.Add(AcessoRegraID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "AntiPassBack", "BloqueiaTemporario", "Nivel", "Nome", "PC", "Tempo", "Temporario", "Tipo", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // One type for each name in FillProperties, in the same order. For example, Nome is
            // the fourth name and string is the fourth type, and deleted's int matches the (int)
            // cast sent for it.
            tipos.AddRange(new[] { typeof(bool), typeof(bool), typeof(int), typeof(string), typeof(long), typeof(int), typeof(bool), typeof(int), typeof(long), typeof(int) });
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
            // Zero means the entity has no key yet. Any other value, even a negative one, allows
            // deletion.
            return ID != 0;
        }

        /// <summary>
        /// There is no validation: NoError is always true and ErrorMsg always returns an empty
        /// string.
        /// </summary>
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
