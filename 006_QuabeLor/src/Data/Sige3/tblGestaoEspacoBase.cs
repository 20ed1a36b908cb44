/*
 * Maps a tblGestaoEspacoBase row to an object and back. The row holds a nome, an IsMensalidade
 * flag, the refAcessoLocal and refProdutoGrupo references, and the DataI and DataF dates.
 * InitFromReader reads by column name, and FillParametersInsert builds nine values.
 * FillParametersUpdate puts GestaoEspacoBaseID in front of them, and FillProperties and FillTypes
 * describe the insert list slot by slot. PC and USR come from Database each time, not from the
 * loaded row.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblGestaoEspacoBase (ver tblIva.cs): horário (de mensalidades) de um local da gestão de espaços, entre duas datas.
    /// </summary>
    [Serializable]
    public abstract class tblGestaoEspacoBase : DBEntityBase<Sige3Database>
    {
        protected tblGestaoEspacoBase()
        {
        }

        protected tblGestaoEspacoBase(Sige3Database database) : base(database)
        {
        }

        public long GestaoEspacoBaseID { get; set; }
        public string nome { get; set; }
        public bool IsMensalidade { get; set; }
        public long refAcessoLocal { get; set; }
        public long refProdutoGrupo { get; set; }
        /// <summary>
        /// DataI and DataF are sent as given and are typed DateTime in FillTypes; nothing in this
        /// class compares them.
        /// </summary>
        public DateTime DataI { get; set; }
        public DateTime DataF { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return GestaoEspacoBaseID; }
            set { GestaoEspacoBaseID = value; }
        }

        /// <summary>
        /// Only nome is checked for DBNull. IsMensalidade is read with GetBoolean and both dates
        /// with GetDateTime, so those columns are expected to be non-null.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            GestaoEspacoBaseID = dr.GetInt64(dr.GetOrdinal("GestaoEspacoBaseID"));
            nome = dr.IsDBNull(dr.GetOrdinal("nome")) ? null : dr.GetString(dr.GetOrdinal("nome"));
            IsMensalidade = dr.GetBoolean(dr.GetOrdinal("IsMensalidade"));
            refAcessoLocal = dr.GetInt64(dr.GetOrdinal("refAcessoLocal"));
            refProdutoGrupo = dr.GetInt64(dr.GetOrdinal("refProdutoGrupo"));
            DataI = dr.GetDateTime(dr.GetOrdinal("DataI"));
            DataF = dr.GetDateTime(dr.GetOrdinal("DataF"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The slots are nome, IsMensalidade, refAcessoLocal, refProdutoGrupo, DataI, DataF, PC,
        /// USR, deleted. UPD is read on load but is not among them.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(nome);
            Parameters.Add(IsMensalidade);
            Parameters.Add(refAcessoLocal);
            Parameters.Add(refProdutoGrupo);
            Parameters.Add(DataI);
            Parameters.Add(DataF);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(GestaoEspacoBaseID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "nome", "IsMensalidade", "refAcessoLocal", "refProdutoGrupo", "DataI", "DataF", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// The two DateTime slots, fifth and sixth, belong to DataI and DataF; they must stay
        /// aligned with FillProperties and FillParametersInsert.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(bool), typeof(long), typeof(long), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key rather than nome, so ID 15 displays as "15".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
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
