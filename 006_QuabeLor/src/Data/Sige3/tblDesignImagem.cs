/*
 * Maps a tblDesignImagem row: a placed image on a report, with position PosicaoX and PosicaoY and
 * optional bytes in Foto. InitFromReader reads columns by name, and only Foto is checked for NULL.
 * The insert path sends nine positional values aligned with FillProperties and FillTypes. The
 * update path prepends DesignImagemID to them.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDesignImagem (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDesignImagem : DBEntityBase<Sige3Database>
    {
        protected tblDesignImagem()
        {
        }

        protected tblDesignImagem(Sige3Database database) : base(database)
        {
        }

        public long DesignImagemID { get; set; }
        public long refRelatorio { get; set; }
        public int TipoLocalAsInt { get; set; }
        public int PosicaoX { get; set; }
        public int PosicaoY { get; set; }
        public bool PedirImagem { get; set; }
        public byte[] Foto { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DesignImagemID; }
            set { DesignImagemID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DesignImagemID = dr.GetInt64(dr.GetOrdinal("DesignImagemID"));
            refRelatorio = dr.GetInt64(dr.GetOrdinal("refRelatorio"));
            TipoLocalAsInt = dr.GetInt32(dr.GetOrdinal("TipoLocalAsInt"));
            PosicaoX = dr.GetInt32(dr.GetOrdinal("PosicaoX"));
            PosicaoY = dr.GetInt32(dr.GetOrdinal("PosicaoY"));
            PedirImagem = dr.GetBoolean(dr.GetOrdinal("PedirImagem"));
            // Foto is read with GetValue and cast to byte[]. When the column is NULL it becomes
            // null, so callers must expect a null array.
            Foto = dr.IsDBNull(dr.GetOrdinal("Foto")) ? null : (byte[])dr.GetValue(dr.GetOrdinal("Foto"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database here, so the item's values change whenever
            // a parameter list is built.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refRelatorio);
            Parameters.Add(TipoLocalAsInt);
            Parameters.Add(PosicaoX);
            Parameters.Add(PosicaoY);
            Parameters.Add(PedirImagem);
            // Foto is added as it stands and can be null when the column was NULL.
            Parameters.Add(Foto);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends ten values: DesignImagemID, refRelatorio, TipoLocalAsInt, PosicaoX,
            // PosicaoY, PedirImagem, Foto, PC, USR, deleted.
            Parameters.Add(DesignImagemID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refRelatorio", "TipoLocalAsInt", "PosicaoX", "PosicaoY", "PedirImagem", "Foto", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The sixth entry, byte[], pairs with "Foto". The order must match both the names and
            // the parameter values.
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(int), typeof(int), typeof(bool), typeof(byte[]), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0, the default until a key is assigned, blocks deletion.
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
