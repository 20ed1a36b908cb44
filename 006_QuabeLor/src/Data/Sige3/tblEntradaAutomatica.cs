/*
 * Maps one tblEntradaAutomatica row between the reader and this object. InitFromReader fills every
 * property and null-checks only Nome. The Fill methods produce value, name and type lists in the
 * same order for writing the row back. The insert list has sixteen values and leaves out ID and
 * UPD; the update list adds ID in front. PC and USR are overwritten with Database.GetPC() and
 * Database.GetUSR() before every write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEntradaAutomatica: uma entrada de produtos automática (fornecedor, tipo de documento, armazéns, dias e hora em que corre) (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEntradaAutomatica : DBEntityBase<Sige3Database>
    {
        protected tblEntradaAutomatica()
        {
        }

        protected tblEntradaAutomatica(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// ID is a plain auto-property here, not an alias for a named key column, and the reader
        /// fills it from the ID column.
        /// </summary>
        public override long ID { get; set; }
        public string Nome { get; set; }
        public long refFornecedor { get; set; }
        public long refTipoDocumentoSerie { get; set; }
        public long refArmazem { get; set; }
        public long refArmazemOrigem { get; set; }
        /// <summary>
        /// There is one flag per weekday, Seg through Dom, each stored as an independent boolean,
        /// so any combination is accepted, including none set.
        /// </summary>
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public bool Dom { get; set; }
        /// <summary>
        /// Hora is an int that is read and written as is; nothing here limits it to a range.
        /// </summary>
        public int Hora { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Nome is the only nullable column mapped here, and a null Nome also makes DisplayName
            // return null.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            refFornecedor = dr.GetInt64(dr.GetOrdinal("refFornecedor"));
            refTipoDocumentoSerie = dr.GetInt64(dr.GetOrdinal("refTipoDocumentoSerie"));
            refArmazem = dr.GetInt64(dr.GetOrdinal("refArmazem"));
            refArmazemOrigem = dr.GetInt64(dr.GetOrdinal("refArmazemOrigem"));
            Seg = dr.GetBoolean(dr.GetOrdinal("Seg"));
            Ter = dr.GetBoolean(dr.GetOrdinal("Ter"));
            Qua = dr.GetBoolean(dr.GetOrdinal("Qua"));
            Qui = dr.GetBoolean(dr.GetOrdinal("Qui"));
            Sex = dr.GetBoolean(dr.GetOrdinal("Sex"));
            Sab = dr.GetBoolean(dr.GetOrdinal("Sab"));
            Dom = dr.GetBoolean(dr.GetOrdinal("Dom"));
            Hora = dr.GetInt32(dr.GetOrdinal("Hora"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The order is Nome, the four references, the day flags Seg to Dom, Hora, PC, USR and
            // deleted. These sixteen values line up by position with FillProperties and FillTypes;
            // for example, index 12 is Hora with type int and index 15 is deleted with type int.
            Parameters.Add(Nome);
            Parameters.Add(refFornecedor);
            Parameters.Add(refTipoDocumentoSerie);
            Parameters.Add(refArmazem);
            Parameters.Add(refArmazemOrigem);
            Parameters.Add(Seg);
            Parameters.Add(Ter);
            Parameters.Add(Qua);
            Parameters.Add(Qui);
            Parameters.Add(Sex);
            Parameters.Add(Sab);
            Parameters.Add(Dom);
            Parameters.Add(Hora);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has seventeen values: ID at index 0, then the insert list shifted up
            // by one.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "refFornecedor", "refTipoDocumentoSerie", "refArmazem", "refArmazemOrigem", "Seg", "Ter", "Qua", "Qui", "Sex", "Sab", "Dom", "Hora", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while ID is 0, as on an object that was never loaded or assigned a
            // key.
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
