/*
 * Maps one corRedeCanCard row, which belongs to a corRedeCan through refRedeCan and carries
 * CardID, Nome, LerNCartao, Modelo, Modo, Sentido and AcessosMultiplos. InitFromReader reads it by
 * column name. The save methods send positional values in the eleven-name order of FillProperties
 * and FillTypes, with ID added first for update.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corRedeCanCard (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corRedeCanCard : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorRedeCanCard
    {
        protected corRedeCanCard()
        {
        }

        protected corRedeCanCard(Sige3Database database) : base(database)
        {
        }

        public bool AcessosMultiplos { get; set; }
        public int CardID { get; set; }
        /// <summary>
        /// The key is read from a column named ID and held in this auto-property, not aliased to a
        /// separately named key property.
        /// </summary>
        public override long ID { get; set; }
        public int LerNCartao { get; set; }
        public int Modelo { get; set; }
        public int Modo { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long refRedeCan { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public int Sentido { get; set; }
        public override Deleteds deleted { get; set; }
        int global::QuabeLor.Business.IcorRedeCanCard.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Only Nome is tested for DBNull. AcessosMultiplos is read as a boolean, and CardID,
            // LerNCartao, Modelo, Modo and Sentido are read as ints.
            AcessosMultiplos = dr.GetBoolean(dr.GetOrdinal("AcessosMultiplos"));
            CardID = dr.GetInt32(dr.GetOrdinal("CardID"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            LerNCartao = dr.GetInt32(dr.GetOrdinal("LerNCartao"));
            Modelo = dr.GetInt32(dr.GetOrdinal("Modelo"));
            Modo = dr.GetInt32(dr.GetOrdinal("Modo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refRedeCan = dr.GetInt64(dr.GetOrdinal("refRedeCan"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            Sentido = dr.GetInt32(dr.GetOrdinal("Sentido"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Stamps PC and USR from the Database, then adds the values. ID and UPD are never sent
            // on insert.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(AcessosMultiplos);
            Parameters.Add(CardID);
            Parameters.Add(LerNCartao);
            Parameters.Add(Modelo);
            Parameters.Add(Modo);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(refRedeCan);
            Parameters.Add(USR);
            // Sentido comes after USR, tenth of eleven, matching its place in FillProperties and
            // FillTypes.
            Parameters.Add(Sentido);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update therefore sends twelve values, with ID at position zero.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "AcessosMultiplos", "CardID", "LerNCartao", "Modelo", "Modo", "Nome", "PC", "refRedeCan", "USR", "Sentido", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // One bool, four ints, a string, three longs and two ints, paired by position with the
            // names above.
            tipos.AddRange(new[] { typeof(bool), typeof(int), typeof(int), typeof(int), typeof(int), typeof(string), typeof(long), typeof(long), typeof(long), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when Nome was DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0 blocks deletion.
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
