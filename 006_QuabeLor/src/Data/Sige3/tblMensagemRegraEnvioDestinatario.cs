/*
 * Maps a row of tblMensagemRegraEnvioDestinatario between a reader and ordered parameter lists;
 * the row holds a refMensagemRegraEnvio together with refUtente, refGrupo, refTurma and refAno.
 * InitFromReader reads each column by name. FillParametersInsert sends those five fields and
 * deleted, and FillParametersUpdate puts ID in front. Rows display by ID, since there is no name
 * column.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMensagemRegraEnvioDestinatario (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMensagemRegraEnvioDestinatario : DBEntityBase<Sige3Database>
    {
        protected tblMensagemRegraEnvioDestinatario()
        {
        }

        protected tblMensagemRegraEnvioDestinatario(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refMensagemRegraEnvio { get; set; }
        public long refUtente { get; set; }
        public long refGrupo { get; set; }
        public long refTurma { get; set; }
        /// <summary>
        /// Unlike the other references, this one is a string, and it may be NULL in the database.
        /// </summary>
        public string refAno { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refMensagemRegraEnvio = dr.GetInt64(dr.GetOrdinal("refMensagemRegraEnvio"));
            refUtente = dr.GetInt64(dr.GetOrdinal("refUtente"));
            refGrupo = dr.GetInt64(dr.GetOrdinal("refGrupo"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            // refAno is the only column checked for NULL. A NULL becomes null here and is added to
            // the write parameters as null.
            refAno = dr.IsDBNull(dr.GetOrdinal("refAno")) ? null : dr.GetString(dr.GetOrdinal("refAno"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Six values are sent: four longs, the refAno string and deleted as an int, matching
            // FillTypes position for position.
            Parameters.Add(refMensagemRegraEnvio);
            Parameters.Add(refUtente);
            Parameters.Add(refGrupo);
            Parameters.Add(refTurma);
            Parameters.Add(refAno);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID goes first, making seven update values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refMensagemRegraEnvio", "refUtente", "refGrupo", "refTurma", "refAno", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(string), typeof(int) });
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
            // Blocks deletion while ID is the default 0.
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
