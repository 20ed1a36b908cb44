/*
 * Maps a tblDescontoIrmaos row onto properties and back. InitFromReader fills the properties from
 * a data reader by column name. FillParametersInsert and FillParametersUpdate build positional
 * lists whose order must match the names from FillProperties and the types from FillTypes.
 * Building the insert list also overwrites PC and USR from the bound database. UPD is read but
 * never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDescontoIrmaos: desconto por número de irmãos (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDescontoIrmaos : DBEntityBase<Sige3Database>
    {
        protected tblDescontoIrmaos()
        {
        }

        protected tblDescontoIrmaos(Sige3Database database) : base(database)
        {
        }

        public long DescontoIrmaosID { get; set; }
        public string Nome { get; set; }
        public int NumeroIrmaos { get; set; }
        public decimal Valor { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DescontoIrmaosID; }
            set { DescontoIrmaosID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Each column is looked up by name, so its position in the result set does not matter.
            // Only Nome is checked for NULL and becomes null. The other columns are read without a
            // check and must hold values.
            DescontoIrmaosID = dr.GetInt64(dr.GetOrdinal("DescontoIrmaosID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            NumeroIrmaos = dr.GetInt32(dr.GetOrdinal("NumeroIrmaos"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // These two assignments replace the PC and USR read in InitFromReader, so after this
            // call the item holds the database's values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(NumeroIrmaos);
            Parameters.Add(Valor);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key is placed first and the insert list follows, so an update carries seven
            // values: DescontoIrmaosID, Nome, NumeroIrmaos, Valor, PC, USR, deleted.
            Parameters.Add(DescontoIrmaosID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Six names, in the same order as the values added by FillParametersInsert. Reordering
            // one list without the others misaligns names, types and values.
            propriedades.AddRange(new[] { "Nome", "NumeroIrmaos", "Valor", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns null when the Nome column was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An item built with new T() keeps the default ID of 0 until one is assigned, so it
            // reports that it cannot be deleted.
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
