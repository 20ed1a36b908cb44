/*
 * Maps tblAcessoLocal rows: a named entry with a Tipo and links to a parent through
 * refParentLocalID, to refAcessoZona, to refEstablecimento and to refPontoAcessoSaidaAutomatica.
 * Each row also holds the Lotacao settings, AntiPassBack, TempoAcessoRepetido, PermiteSaidaLotado
 * and SaidaAutomatica. InitFromReader loads all seventeen columns by name. FillParametersInsert
 * sends fifteen of them, leaving out ID and UPD, and FillProperties and FillTypes describe those
 * fifteen in the same positions. DisplayName uses Nome instead of the ID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoLocal (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoLocal : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAcessoLocal
    {
        protected tblAcessoLocal()
        {
        }

        protected tblAcessoLocal(Sige3Database database) : base(database)
        {
        }

        public bool AntiPassBack { get; set; }
        public bool ControlaLotacao { get; set; }
        public override long ID { get; set; }
        public int Lotacao { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long refAcessoZona { get; set; }
        public long refParentLocalID { get; set; }
        public int Tipo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public long refEstablecimento { get; set; }
        public int TempoAcessoRepetido { get; set; }
        public bool PermiteSaidaLotado { get; set; }
        public bool SaidaAutomatica { get; set; }
        public long refPontoAcessoSaidaAutomatica { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AntiPassBack = dr.GetBoolean(dr.GetOrdinal("AntiPassBack"));
            ControlaLotacao = dr.GetBoolean(dr.GetOrdinal("ControlaLotacao"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Lotacao = dr.GetInt32(dr.GetOrdinal("Lotacao"));
            // Nome is the only column checked for DBNull, which gives null instead of a string;
            // every other column is read directly with its typed getter.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAcessoZona = dr.GetInt64(dr.GetOrdinal("refAcessoZona"));
            refParentLocalID = dr.GetInt64(dr.GetOrdinal("refParentLocalID"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            refEstablecimento = dr.GetInt64(dr.GetOrdinal("refEstablecimento"));
            TempoAcessoRepetido = dr.GetInt32(dr.GetOrdinal("TempoAcessoRepetido"));
            PermiteSaidaLotado = dr.GetBoolean(dr.GetOrdinal("PermiteSaidaLotado"));
            SaidaAutomatica = dr.GetBoolean(dr.GetOrdinal("SaidaAutomatica"));
            refPontoAcessoSaidaAutomatica = dr.GetInt64(dr.GetOrdinal("refPontoAcessoSaidaAutomatica"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The fifteen values here line up one for one with the names in FillProperties and the
        /// types in FillTypes, so a new column has to go in at the same position in all three. PC
        /// and USR are replaced by the database's current values before they are added. Nome may go
        /// out as null.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(AntiPassBack);
            Parameters.Add(ControlaLotacao);
            Parameters.Add(Lotacao);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(refAcessoZona);
            Parameters.Add(refParentLocalID);
            Parameters.Add(Tipo);
            Parameters.Add(USR);
            Parameters.Add(refEstablecimento);
            Parameters.Add(TempoAcessoRepetido);
            Parameters.Add(PermiteSaidaLotado);
            Parameters.Add(SaidaAutomatica);
            Parameters.Add(refPontoAcessoSaidaAutomatica);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Puts ID in front, giving sixteen values: ID, AntiPassBack, ControlaLotacao, Lotacao,
            // Nome and so on.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "AntiPassBack", "ControlaLotacao", "Lotacao", "Nome", "PC", "refAcessoZona", "refParentLocalID", "Tipo", "USR", "refEstablecimento", "TempoAcessoRepetido", "PermiteSaidaLotado", "SaidaAutomatica", "refPontoAcessoSaidaAutomatica", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The single typeof(string) in fourth place belongs to Nome, and the final int is
            // deleted cast from Deleteds; the count must stay at fifteen to match the names.
            tipos.AddRange(new[] { typeof(bool), typeof(bool), typeof(int), typeof(string), typeof(long), typeof(long), typeof(long), typeof(int), typeof(long), typeof(long), typeof(int), typeof(bool), typeof(bool), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Nome, so it is null when that column was DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Refuses delete while ID is 0.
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
