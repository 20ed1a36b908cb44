/*
 * Maps one row of tblUtilizadorAnoLectivo, which holds refUtilizador, refAnoLectivo, other
 * references and many boolean options, to an entity and back within the DBEntityBase framework.
 * InitFromReader fills every property from columns read by name. The write side builds positional
 * parameter lists whose order is fixed by FillProperties and FillTypes. Every write first restamps
 * PC and USR from the bound database. No column here is checked for DBNull, since every property
 * is a value type.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorAnoLectivo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorAnoLectivo : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorAnoLectivo()
        {
        }

        protected tblUtilizadorAnoLectivo(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// This is the primary key; ID below reads and writes this same field.
        /// </summary>
        public long UtilizadorAnoLectivoID { get; set; }
        public long refUtilizador { get; set; }
        public long refAnoLectivo { get; set; }
        public long refEstabelecimento { get; set; }
        public long refEscalao { get; set; }
        /// <summary>
        /// refEscalao2 sits beside the seven Escalao2 day flags below; the shown code keeps them as
        /// independent values and applies no rule between them.
        /// </summary>
        public long refEscalao2 { get; set; }
        public bool Escalao2Dom { get; set; }
        public bool Escalao2Seg { get; set; }
        public bool Escalao2Ter { get; set; }
        public bool Escalao2Qua { get; set; }
        public bool Escalao2Qui { get; set; }
        public bool Escalao2Sex { get; set; }
        public bool Escalao2Sab { get; set; }
        /// <summary>
        /// Seven per-day flags, suffixed Dom to Sab in the same order as the Escalao2 flags,
        /// written in that order in every list.
        /// </summary>
        public bool AlmocoDom { get; set; }
        public bool AlmocoSeg { get; set; }
        public bool AlmocoTer { get; set; }
        public bool AlmocoQua { get; set; }
        public bool AlmocoQui { get; set; }
        public bool AlmocoSex { get; set; }
        public bool AlmocoSab { get; set; }
        /// <summary>
        /// These are independent boolean options, each sent as its own parameter. Adding one means
        /// placing it at the same position in FillParametersInsert, FillProperties and FillTypes,
        /// plus reading it in InitFromReader.
        /// </summary>
        public bool UsaHorarioTurma { get; set; }
        public bool UsaAcessoEscolar { get; set; }
        public bool AcessoLivre { get; set; }
        public bool AcessoAlmoco { get; set; }
        public bool AcessoUltimoTempo { get; set; }
        public bool AcessoFuros { get; set; }
        public bool AcessoIntervalos { get; set; }
        public bool SaidaAcompanhado { get; set; }
        public bool SemCursoZona { get; set; }
        public long refAcessoRegraEscolar { get; set; }
        public long refBusZona { get; set; }
        /// <summary>
        /// FillParametersInsert overwrites PC and USR on every write; UPD is only read and never
        /// sent.
        /// </summary>
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        /// <summary>
        /// Kept as the Deleteds enum and sent as its int value, last in every write list.
        /// </summary>
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorAnoLectivoID; }
            set { UtilizadorAnoLectivoID = value; }
        }

        /// <summary>
        /// Each getter takes its ordinal from the column name, so the result set may order its
        /// columns freely but must contain all 35 of them. Always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorAnoLectivoID = dr.GetInt64(dr.GetOrdinal("UtilizadorAnoLectivoID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            refEstabelecimento = dr.GetInt64(dr.GetOrdinal("refEstabelecimento"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refEscalao2 = dr.GetInt64(dr.GetOrdinal("refEscalao2"));
            Escalao2Dom = dr.GetBoolean(dr.GetOrdinal("Escalao2Dom"));
            Escalao2Seg = dr.GetBoolean(dr.GetOrdinal("Escalao2Seg"));
            Escalao2Ter = dr.GetBoolean(dr.GetOrdinal("Escalao2Ter"));
            Escalao2Qua = dr.GetBoolean(dr.GetOrdinal("Escalao2Qua"));
            Escalao2Qui = dr.GetBoolean(dr.GetOrdinal("Escalao2Qui"));
            Escalao2Sex = dr.GetBoolean(dr.GetOrdinal("Escalao2Sex"));
            Escalao2Sab = dr.GetBoolean(dr.GetOrdinal("Escalao2Sab"));
            AlmocoDom = dr.GetBoolean(dr.GetOrdinal("AlmocoDom"));
            AlmocoSeg = dr.GetBoolean(dr.GetOrdinal("AlmocoSeg"));
            AlmocoTer = dr.GetBoolean(dr.GetOrdinal("AlmocoTer"));
            AlmocoQua = dr.GetBoolean(dr.GetOrdinal("AlmocoQua"));
            AlmocoQui = dr.GetBoolean(dr.GetOrdinal("AlmocoQui"));
            AlmocoSex = dr.GetBoolean(dr.GetOrdinal("AlmocoSex"));
            AlmocoSab = dr.GetBoolean(dr.GetOrdinal("AlmocoSab"));
            UsaHorarioTurma = dr.GetBoolean(dr.GetOrdinal("UsaHorarioTurma"));
            UsaAcessoEscolar = dr.GetBoolean(dr.GetOrdinal("UsaAcessoEscolar"));
            AcessoLivre = dr.GetBoolean(dr.GetOrdinal("AcessoLivre"));
            AcessoAlmoco = dr.GetBoolean(dr.GetOrdinal("AcessoAlmoco"));
            AcessoUltimoTempo = dr.GetBoolean(dr.GetOrdinal("AcessoUltimoTempo"));
            AcessoFuros = dr.GetBoolean(dr.GetOrdinal("AcessoFuros"));
            AcessoIntervalos = dr.GetBoolean(dr.GetOrdinal("AcessoIntervalos"));
            SaidaAcompanhado = dr.GetBoolean(dr.GetOrdinal("SaidaAcompanhado"));
            SemCursoZona = dr.GetBoolean(dr.GetOrdinal("SemCursoZona"));
            refAcessoRegraEscolar = dr.GetInt64(dr.GetOrdinal("refAcessoRegraEscolar"));
            refBusZona = dr.GetInt64(dr.GetOrdinal("refBusZona"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Sets PC and USR from Database.GetPC and GetUSR before adding them, so caller-set values
        /// are replaced and stay replaced on the object. The 33 values follow FillProperties
        /// exactly; for example, refBusZona is at index 29, just before PC at 30 and USR at 31,
        /// with deleted last at 32.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(refEstabelecimento);
            Parameters.Add(refEscalao);
            Parameters.Add(refEscalao2);
            Parameters.Add(Escalao2Dom);
            Parameters.Add(Escalao2Seg);
            Parameters.Add(Escalao2Ter);
            Parameters.Add(Escalao2Qua);
            Parameters.Add(Escalao2Qui);
            Parameters.Add(Escalao2Sex);
            Parameters.Add(Escalao2Sab);
            Parameters.Add(AlmocoDom);
            Parameters.Add(AlmocoSeg);
            Parameters.Add(AlmocoTer);
            Parameters.Add(AlmocoQua);
            Parameters.Add(AlmocoQui);
            Parameters.Add(AlmocoSex);
            Parameters.Add(AlmocoSab);
            Parameters.Add(UsaHorarioTurma);
            Parameters.Add(UsaAcessoEscolar);
            Parameters.Add(AcessoLivre);
            Parameters.Add(AcessoAlmoco);
            Parameters.Add(AcessoUltimoTempo);
            Parameters.Add(AcessoFuros);
            Parameters.Add(AcessoIntervalos);
            Parameters.Add(SaidaAcompanhado);
            Parameters.Add(SemCursoZona);
            Parameters.Add(refAcessoRegraEscolar);
            Parameters.Add(refBusZona);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Adds the key at index 0 and then the insert values, so the update list holds 34 entries
        /// with each insert value shifted by one, and PC and USR are restamped here as well.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(UtilizadorAnoLectivoID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Gives the column names for the written values, index for index with
        /// FillParametersInsert; the key and UPD are not listed.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refAnoLectivo", "refEstabelecimento", "refEscalao", "refEscalao2", "Escalao2Dom", "Escalao2Seg", "Escalao2Ter", "Escalao2Qua", "Escalao2Qui", "Escalao2Sex", "Escalao2Sab", "AlmocoDom", "AlmocoSeg", "AlmocoTer", "AlmocoQua", "AlmocoQui", "AlmocoSex", "AlmocoSab", "UsaHorarioTurma", "UsaAcessoEscolar", "AcessoLivre", "AcessoAlmoco", "AcessoUltimoTempo", "AcessoFuros", "AcessoIntervalos", "SaidaAcompanhado", "SemCursoZona", "refAcessoRegraEscolar", "refBusZona", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// Gives the types in the same positions as the names: long for the references, PC and USR,
        /// bool for the flags, and int for deleted at the end.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Shows the numeric key, so a record with ID 0 displays as "0".
        /// </summary>
        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Only a record with a non-zero ID reports that it can be deleted.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// No checks are made; every record reports no error and an empty message.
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
