/*
 * Maps one tblAvencaPeriodicidadeBloco row to properties and back. Besides refAvencaPeriodicidade
 * and Nome it carries eight int columns in four Dia/Mes pairs, none of them validated.
 * InitFromReader reads by column name; FillParametersInsert builds thirteen ordered insert values,
 * FillParametersUpdate prefixes AvencaPeriodicidadeBlocoID, and FillProperties and FillTypes must
 * name and type those thirteen values in the same order. UPD is read but not sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAvencaPeriodicidadeBloco (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAvencaPeriodicidadeBloco : DBEntityBase<Sige3Database>
    {
        protected tblAvencaPeriodicidadeBloco()
        {
        }

        protected tblAvencaPeriodicidadeBloco(Sige3Database database) : base(database)
        {
        }

        public long AvencaPeriodicidadeBlocoID { get; set; }
        public long refAvencaPeriodicidade { get; set; }
        public string Nome { get; set; }
        public int IniDia { get; set; }
        public int IniMes { get; set; }
        public int FimDia { get; set; }
        public int FimMes { get; set; }
        public int FactIniDia { get; set; }
        public int FactIniMes { get; set; }
        public int FactFimDia { get; set; }
        public int FactFimMes { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias of AvencaPeriodicidadeBlocoID.
        /// </summary>
        public override long ID
        {
            get { return AvencaPeriodicidadeBlocoID; }
            set { AvencaPeriodicidadeBlocoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AvencaPeriodicidadeBlocoID = dr.GetInt64(dr.GetOrdinal("AvencaPeriodicidadeBlocoID"));
            refAvencaPeriodicidade = dr.GetInt64(dr.GetOrdinal("refAvencaPeriodicidade"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            // The eight int columns are copied as read, so values such as 0 or 32 pass through
            // unchanged.
            IniDia = dr.GetInt32(dr.GetOrdinal("IniDia"));
            IniMes = dr.GetInt32(dr.GetOrdinal("IniMes"));
            FimDia = dr.GetInt32(dr.GetOrdinal("FimDia"));
            FimMes = dr.GetInt32(dr.GetOrdinal("FimMes"));
            FactIniDia = dr.GetInt32(dr.GetOrdinal("FactIniDia"));
            FactIniMes = dr.GetInt32(dr.GetOrdinal("FactIniMes"));
            FactFimDia = dr.GetInt32(dr.GetOrdinal("FactFimDia"));
            FactFimMes = dr.GetInt32(dr.GetOrdinal("FactFimMes"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // deleted is cast to Deleteds without a range check; only Nome is checked for NULL.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced from Database before being sent, overwriting the values read
            // from the row.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refAvencaPeriodicidade);
            Parameters.Add(Nome);
            // The Ini, Fim, FactIni and FactFim pairs go in that order, each Dia before its Mes,
            // matching FillProperties.
            Parameters.Add(IniDia);
            Parameters.Add(IniMes);
            Parameters.Add(FimDia);
            Parameters.Add(FimMes);
            Parameters.Add(FactIniDia);
            Parameters.Add(FactIniMes);
            Parameters.Add(FactFimDia);
            Parameters.Add(FactFimMes);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Fourteen values: the key, then the thirteen insert values.
            Parameters.Add(AvencaPeriodicidadeBlocoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Adding a column means extending this list, FillTypes, FillParametersInsert and
            // InitFromReader together, keeping one position for it.
            propriedades.AddRange(new[] { "refAvencaPeriodicidade", "Nome", "IniDia", "IniMes", "FimDia", "FimMes", "FactIniDia", "FactIniMes", "FactFimDia", "FactFimMes", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Thirteen types in insert order: long, string, eight ints, long, long, and int for
            // deleted.
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when the Nome column was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // False while ID is the default 0.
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
