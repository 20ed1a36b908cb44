/*
 * Maps one tblUtilizadorAvenca row to properties and back for a Sige3Database. InitFromReader
 * fills every property, the key and UPD included, by reading each column by name.
 * FillParametersInsert builds the ordered value list for inserts, and FillParametersUpdate reuses
 * that list after the key. FillProperties and FillTypes describe the same 25 values by name and
 * type in the same order, so the three lists must change together. The class is abstract, so only
 * concrete subclasses are ever instantiated.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorAvenca (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorAvenca : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// This is the constructor that new T() reaches in tblUtilizadorAvencaList.CreateItem,
        /// which then hands the database over through CreateDatabase.
        /// </summary>
        protected tblUtilizadorAvenca()
        {
        }

        protected tblUtilizadorAvenca(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorAvencaID { get; set; }
        public long refUtilizador { get; set; }
        public long refProduto { get; set; }
        public long refTerceiro { get; set; }
        public long refAvencaPeriodicidade { get; set; }
        public long refAnoLectivo { get; set; }
        /// <summary>
        /// Stored as an integer: it is read with GetInt32 and cast, and written back as (int)Tipo.
        /// </summary>
        public global::QuabeLor.Business.Utilizadores.Avencas.AvencaTipos Tipo { get; set; }
        public string Descricao { get; set; }
        public decimal Quant { get; set; }
        public decimal Desconto { get; set; }
        public bool DescontoIrmaos { get; set; }
        public bool UsaPrecoProprio { get; set; }
        public decimal PrecoProprio { get; set; }
        public DateTime Inicio { get; set; }
        /// <summary>
        /// Fim is always read and written as a date; FimActive is kept beside it as a separate
        /// flag.
        /// </summary>
        public DateTime Fim { get; set; }
        public bool FimActive { get; set; }
        public bool Dom { get; set; }
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        /// <summary>
        /// PC and USR are overwritten from the Database each time the insert or update parameters
        /// are built, so values set by callers are never the ones sent.
        /// </summary>
        public long PC { get; set; }
        /// <summary>
        /// UPD is only read from the row. It appears in neither the parameter list nor
        /// FillProperties.
        /// </summary>
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias of UtilizadorAvencaID. A value of 0 is what CanDelete refuses.
        /// </summary>
        public override long ID
        {
            get { return UtilizadorAvencaID; }
            set { UtilizadorAvencaID = value; }
        }

        /// <summary>
        /// Every column is looked up by name, so the column order of the result set does not
        /// matter, but each column must be present. Only Descricao is checked for DBNull; the
        /// others are read directly. The method always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorAvencaID = dr.GetInt64(dr.GetOrdinal("UtilizadorAvencaID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refTerceiro = dr.GetInt64(dr.GetOrdinal("refTerceiro"));
            refAvencaPeriodicidade = dr.GetInt64(dr.GetOrdinal("refAvencaPeriodicidade"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            Tipo = (global::QuabeLor.Business.Utilizadores.Avencas.AvencaTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            Quant = dr.GetDecimal(dr.GetOrdinal("Quant"));
            Desconto = dr.GetDecimal(dr.GetOrdinal("Desconto"));
            DescontoIrmaos = dr.GetBoolean(dr.GetOrdinal("DescontoIrmaos"));
            UsaPrecoProprio = dr.GetBoolean(dr.GetOrdinal("UsaPrecoProprio"));
            PrecoProprio = dr.GetDecimal(dr.GetOrdinal("PrecoProprio"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            FimActive = dr.GetBoolean(dr.GetOrdinal("FimActive"));
            Dom = dr.GetBoolean(dr.GetOrdinal("Dom"));
            Seg = dr.GetBoolean(dr.GetOrdinal("Seg"));
            Ter = dr.GetBoolean(dr.GetOrdinal("Ter"));
            Qua = dr.GetBoolean(dr.GetOrdinal("Qua"));
            Qui = dr.GetBoolean(dr.GetOrdinal("Qui"));
            Sex = dr.GetBoolean(dr.GetOrdinal("Sex"));
            Sab = dr.GetBoolean(dr.GetOrdinal("Sab"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // deleted comes back as an integer and is cast to Deleteds.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Stamps PC and USR from the Database first so the values added below are current. It then
        /// adds 25 values in the order FillProperties names them, without the key.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refProduto);
            Parameters.Add(refTerceiro);
            Parameters.Add(refAvencaPeriodicidade);
            Parameters.Add(refAnoLectivo);
            // Enums go out as int, which matches typeof(int) at the same position in FillTypes.
            Parameters.Add((int)Tipo);
            Parameters.Add(Descricao);
            Parameters.Add(Quant);
            Parameters.Add(Desconto);
            Parameters.Add(DescontoIrmaos);
            Parameters.Add(UsaPrecoProprio);
            Parameters.Add(PrecoProprio);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(FimActive);
            Parameters.Add(Dom);
            Parameters.Add(Seg);
            Parameters.Add(Ter);
            Parameters.Add(Qua);
            Parameters.Add(Qui);
            Parameters.Add(Sex);
            Parameters.Add(Sab);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Update parameters are the key followed by the full insert list, 26 values in all. For ID
        /// 7 the list starts 7, refUtilizador, refProduto and so on, so PC and USR are also
        /// re-stamped here.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(UtilizadorAvencaID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Names the 25 insert values in parameter order; the key is not among them.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refProduto", "refTerceiro", "refAvencaPeriodicidade", "refAnoLectivo", "Tipo", "Descricao", "Quant", "Desconto", "DescontoIrmaos", "UsaPrecoProprio", "PrecoProprio", "Inicio", "Fim", "FimActive", "Dom", "Seg", "Ter", "Qua", "Qui", "Sex", "Sab", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// Types follow the FillProperties order. Tipo and deleted are listed as int because they
        /// are sent as integers.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(string), typeof(decimal), typeof(decimal), typeof(bool), typeof(bool), typeof(decimal), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Returns Descricao, which is null when that column was NULL.
        /// </summary>
        public override string DisplayName
        {
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Only a row with a non-zero key can be deleted; an object whose ID is still 0 returns
        /// false.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// No validation is done here: NoError is always true and ErrorMsg always returns an empty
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
