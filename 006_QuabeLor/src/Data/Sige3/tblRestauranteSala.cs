/*
 * Maps a tblRestauranteSala row to an object and back. InitFromReader reads the eleven columns by
 * name. FillParametersInsert yields nine positional values, refRestaurante through deleted, and
 * FillParametersUpdate puts ID in front of them. FillProperties and FillTypes describe those nine
 * values in the same order, so a new column has to be added to all three lists and to
 * InitFromReader.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRestauranteSala (sem interface ItblX: colunas as que os ecrãs de src/Restaurantes lêem; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRestauranteSala : DBEntityBase<Sige3Database>
    {
        protected tblRestauranteSala()
        {
        }

        protected tblRestauranteSala(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refRestaurante { get; set; }
        public string TextoBotao { get; set; }
        public int MaxMesas { get; set; }
        public string Sigla { get; set; }
        public int Cor { get; set; }
        public long refImagem { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refRestaurante = dr.GetInt64(dr.GetOrdinal("refRestaurante"));
            // Only TextoBotao and Sigla are tested for DB null; MaxMesas, Cor and refImagem are
            // read as plain numbers.
            TextoBotao = dr.IsDBNull(dr.GetOrdinal("TextoBotao")) ? null : dr.GetString(dr.GetOrdinal("TextoBotao"));
            MaxMesas = dr.GetInt32(dr.GetOrdinal("MaxMesas"));
            Sigla = dr.IsDBNull(dr.GetOrdinal("Sigla")) ? null : dr.GetString(dr.GetOrdinal("Sigla"));
            Cor = dr.GetInt32(dr.GetOrdinal("Cor"));
            refImagem = dr.GetInt64(dr.GetOrdinal("refImagem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced with the database's values before the Adds, which box the
            // value that is current at that moment.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refRestaurante);
            Parameters.Add(TextoBotao);
            Parameters.Add(MaxMesas);
            Parameters.Add(Sigla);
            Parameters.Add(Cor);
            Parameters.Add(refImagem);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, ID 2 gives ten entries: [2, refRestaurante, TextoBotao, MaxMesas,
            // Sigla, Cor, refImagem, PC, USR, deleted].
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // UPD and ID are not named here: UPD is only read, and ID goes only into the update
            // list.
            propriedades.AddRange(new[] { "refRestaurante", "TextoBotao", "MaxMesas", "Sigla", "Cor", "refImagem", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Cor is an int like MaxMesas, and deleted is listed as int to match its cast.
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(int), typeof(string), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key, not TextoBotao or Sigla.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Reports false while ID is still 0.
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
