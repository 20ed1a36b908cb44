/*
 * Maps one row of tblBusAutorizado. The row references a pass, an authorised type, a user group
 * and a turma, and also holds a text Ano. InitFromReader reads the columns by name, and only Ano
 * is checked for database null. The insert list, FillProperties and FillTypes describe the same
 * six columns in the same order, and the update list adds ID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusAutorizado (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusAutorizado : DBEntityBase<Sige3Database>
    {
        protected tblBusAutorizado()
        {
        }

        protected tblBusAutorizado(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refBusPasse { get; set; }
        public long refBusAutorizadoTipo { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public long refTurma { get; set; }
        /// <summary>
        /// Ano is a string, not a number. It is read as null when the column is null and sent as
        /// typeof(string).
        /// </summary>
        public string Ano { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // The four references are read with GetInt64 and no null check.
            refBusPasse = dr.GetInt64(dr.GetOrdinal("refBusPasse"));
            refBusAutorizadoTipo = dr.GetInt64(dr.GetOrdinal("refBusAutorizadoTipo"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            Ano = dr.IsDBNull(dr.GetOrdinal("Ano")) ? null : dr.GetString(dr.GetOrdinal("Ano"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Six values, refBusPasse first and deleted last as an int. This order must match
            // FillProperties and FillTypes.
            Parameters.Add(refBusPasse);
            Parameters.Add(refBusAutorizadoTipo);
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(refTurma);
            Parameters.Add(Ano);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key leads and the six insert values follow, making seven entries.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refBusPasse", "refBusAutorizadoTipo", "refUtilizadorGrupo", "refTurma", "Ano", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            // No descriptive column exists, so the key is displayed.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A record with ID 0 has never been saved and cannot be deleted.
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
