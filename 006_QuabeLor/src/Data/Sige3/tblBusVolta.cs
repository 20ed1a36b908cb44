/*
 * Maps a tblBusVolta row to an entity and back: a Designacao, a Hora, the refBusAutocarro,
 * refBusPrecurso and refBusTipoVolta keys, seven flags from Seg to Dom, and a deleted state.
 * InitFromReader reads all fourteen columns by name. FillParametersInsert, FillProperties and
 * FillTypes describe the thirteen non-key columns in one shared order, and FillParametersUpdate
 * puts ID in front, so a new column must go into all four methods at the same position.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusVolta (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusVolta : DBEntityBase<Sige3Database>
    {
        protected tblBusVolta()
        {
        }

        protected tblBusVolta(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Designacao { get; set; }
        /// <summary>
        /// Hora is a full DateTime, read with GetDateTime and declared as typeof(DateTime) in
        /// FillTypes.
        /// </summary>
        public DateTime Hora { get; set; }
        public long refBusAutocarro { get; set; }
        public long refBusPrecurso { get; set; }
        public long refBusTipoVolta { get; set; }
        /// <summary>
        /// Seg to Dom are seven separate flags, and every Fill method lists them in that same
        /// order.
        /// </summary>
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public bool Dom { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Designacao is the only column checked for DBNull; every other read assumes a value
            // is present.
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            Hora = dr.GetDateTime(dr.GetOrdinal("Hora"));
            refBusAutocarro = dr.GetInt64(dr.GetOrdinal("refBusAutocarro"));
            refBusPrecurso = dr.GetInt64(dr.GetOrdinal("refBusPrecurso"));
            refBusTipoVolta = dr.GetInt64(dr.GetOrdinal("refBusTipoVolta"));
            Seg = dr.GetBoolean(dr.GetOrdinal("Seg"));
            Ter = dr.GetBoolean(dr.GetOrdinal("Ter"));
            Qua = dr.GetBoolean(dr.GetOrdinal("Qua"));
            Qui = dr.GetBoolean(dr.GetOrdinal("Qui"));
            Sex = dr.GetBoolean(dr.GetOrdinal("Sex"));
            Sab = dr.GetBoolean(dr.GetOrdinal("Sab"));
            Dom = dr.GetBoolean(dr.GetOrdinal("Dom"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Designacao);
            Parameters.Add(Hora);
            Parameters.Add(refBusAutocarro);
            Parameters.Add(refBusPrecurso);
            Parameters.Add(refBusTipoVolta);
            // The seven flags go in Seg to Dom order, matching positions 6 to 12, counting from 1,
            // in FillProperties and FillTypes.
            Parameters.Add(Seg);
            Parameters.Add(Ter);
            Parameters.Add(Qua);
            Parameters.Add(Qui);
            Parameters.Add(Sex);
            Parameters.Add(Sab);
            Parameters.Add(Dom);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // With ID in front, the update list has fourteen values, where an insert sends
            // thirteen.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Designacao", "Hora", "refBusAutocarro", "refBusPrecurso", "refBusTipoVolta", "Seg", "Ter", "Qua", "Qui", "Sex", "Sab", "Dom", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Thirteen types, one for each name in FillProperties: string, DateTime, three long,
            // seven bool, and int for deleted.
            tipos.AddRange(new[] { typeof(string), typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Designacao, which is null when that column was NULL.
            get { return Designacao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0, the default of a new object, prevents deletion.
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
