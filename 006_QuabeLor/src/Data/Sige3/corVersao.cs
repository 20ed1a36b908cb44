/*
 * Maps one corVersao row. InitFromReader reads seven columns by name. The Fill methods give the
 * five writable values, with matching names and types, in the same order. Unlike most tables here
 * there is no PC or USR, so nothing is taken from the database object before a write. UPD and
 * VersaoID are read but not part of the insert list, and VersaoID is put first for updates.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corVersao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corVersao : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorVersao
    {
        protected corVersao()
        {
        }

        protected corVersao(Sige3Database database) : base(database)
        {
        }

        public DateTime Data { get; set; }
        public bool EmActualizacao { get; set; }
        public string Revisao { get; set; }
        public DateTime UPD { get; set; }
        public string Versao { get; set; }
        public long VersaoID { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Interface view of deleted as an int, cast to and from Deleteds.
        /// </summary>
        int global::QuabeLor.Business.IcorVersao.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return VersaoID; }
            set { VersaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            // EmActualizacao is read as a boolean. Only Revisao and Versao are null-checked, and
            // either may come back null.
            EmActualizacao = dr.GetBoolean(dr.GetOrdinal("EmActualizacao"));
            Revisao = dr.IsDBNull(dr.GetOrdinal("Revisao")) ? null : dr.GetString(dr.GetOrdinal("Revisao"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            Versao = dr.IsDBNull(dr.GetOrdinal("Versao")) ? null : dr.GetString(dr.GetOrdinal("Versao"));
            VersaoID = dr.GetInt64(dr.GetOrdinal("VersaoID"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The order here must match FillProperties and FillTypes: Data, EmActualizacao,
            // Revisao, Versao, deleted.
            Parameters.Add(Data);
            Parameters.Add(EmActualizacao);
            Parameters.Add(Revisao);
            Parameters.Add(Versao);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For an update the key goes first, giving six values: VersaoID plus the five insert
            // values.
            Parameters.Add(VersaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Data", "EmActualizacao", "Revisao", "Versao", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(bool), typeof(string), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            // There is no name column, so the display text is the key: for example "42" for
            // VersaoID 42.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Delete is refused while ID is 0, the default for a new object.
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
