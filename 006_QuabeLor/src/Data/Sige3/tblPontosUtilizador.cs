/*
 * Maps a tblPontosUtilizador row, Pontos dated by Data for refUtilizador with a Descricao and
 * refDocumento, to properties and back. InitFromReader reads by column name, FillParametersInsert
 * queues eight values, and FillParametersUpdate prefixes PontosUtilizadorID. FillProperties and
 * FillTypes describe the eight values in insert order, with refDocumento last even though it is
 * declared earlier.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPontosUtilizador (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPontosUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblPontosUtilizador()
        {
        }

        protected tblPontosUtilizador(Sige3Database database) : base(database)
        {
        }

        public long PontosUtilizadorID { get; set; }
        public long refUtilizador { get; set; }
        public DateTime Data { get; set; }
        public int Pontos { get; set; }
        public string Descricao { get; set; }
        public override Deleteds deleted { get; set; }
        public long refDocumento { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return PontosUtilizadorID; }
            set { PontosUtilizadorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PontosUtilizadorID = dr.GetInt64(dr.GetOrdinal("PontosUtilizadorID"));
            // refUtilizador, PC and USR map NULL to 0, and Descricao maps NULL to null. Data,
            // Pontos, UPD and refDocumento are read with no NULL check.
            refUtilizador = dr.IsDBNull(dr.GetOrdinal("refUtilizador")) ? 0 : dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Pontos = dr.GetInt32(dr.GetOrdinal("Pontos"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            // Reading refDocumento last is harmless, as every value is located by its column name.
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are set from Database before queuing, so a 0 produced by a NULL read
            // never reaches a write for those two. refUtilizador keeps its 0.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(Data);
            Parameters.Add(Pontos);
            Parameters.Add(Descricao);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add(refDocumento);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Nine values on update: PontosUtilizadorID, then the eight insert values.
            Parameters.Add(PontosUtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "Data", "Pontos", "Descricao", "deleted", "PC", "USR", "refDocumento" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // By position: refUtilizador is long, Data DateTime, Pontos int, Descricao string and
            // deleted int, followed by PC, USR and refDocumento as long.
            tipos.AddRange(new[] { typeof(long), typeof(DateTime), typeof(int), typeof(string), typeof(int), typeof(long), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            // Descricao can be null, which makes DisplayName null too.
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A row whose ID is still 0 cannot be deleted.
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
