/*
 * Maps one tblLavandariaPrograma row to properties and back. InitFromReader fills the properties
 * from a reader row. FillParametersInsert and FillParametersUpdate build the positional parameter
 * list for writes, and FillProperties and FillTypes describe those same columns in the same order.
 * Every write also stamps PC and USR from the bound Database, so both properties change as a side
 * effect of an insert or update.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblLavandariaPrograma (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblLavandariaPrograma : DBEntityBase<Sige3Database>
    {
        protected tblLavandariaPrograma()
        {
        }

        protected tblLavandariaPrograma(Sige3Database database) : base(database)
        {
        }

        public long LavandariaProgramaID { get; set; }
        public string Nome { get; set; }
        public int Numero { get; set; }
        public bool IsOperador { get; set; }
        public long refProduto { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return LavandariaProgramaID; }
            set { LavandariaProgramaID = value; }
        }

        /// <summary>
        /// Columns are found by name, so their order in the result set does not matter. Only Nome
        /// is checked for NULL, and it becomes null in that case.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            LavandariaProgramaID = dr.GetInt64(dr.GetOrdinal("LavandariaProgramaID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Numero = dr.GetInt32(dr.GetOrdinal("Numero"));
            IsOperador = dr.GetBoolean(dr.GetOrdinal("IsOperador"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are overwritten before they are added, so any values the caller set are
        /// discarded. The seven values must stay in the order used by FillProperties and FillTypes.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Numero);
            Parameters.Add(IsOperador);
            Parameters.Add(refProduto);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key goes first, followed by the same seven insert values, giving eight parameters in
        /// all.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(LavandariaProgramaID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// UPD and the key are not listed, so UPD is read from rows but never written from this
        /// class.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Numero", "IsOperador", "refProduto", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(bool), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// A row that has not been saved keeps ID 0, so it cannot be deleted.
        /// </summary>
        public override bool CanDelete()
        {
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
