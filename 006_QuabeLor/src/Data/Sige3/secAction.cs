/*
 * Maps one secAction row, keyed by ActionID, which also serves as ID. InitFromReader reads
 * thirteen columns. The write side uses eleven values, dropping ActionID and UPD.
 * FillParametersInsert, FillProperties and FillTypes must list those eleven in the same order with
 * matching types. FillParametersUpdate puts ActionID first, and every write first refreshes PC and
 * USR from the database object.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela secAction (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class secAction : DBEntityBase<Sige3Database>
    {
        protected secAction()
        {
        }

        protected secAction(Sige3Database database) : base(database)
        {
        }

        public long ActionID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ParentName { get; set; }
        public bool IsCrud { get; set; }
        public bool IsGroup { get; set; }
        public bool Disponivel { get; set; }
        public bool DisponivelDefeito { get; set; }
        /// <summary>
        /// CanRun is an int column, not a flag. It is read with GetInt32 and listed as typeof(int).
        /// </summary>
        public int CanRun { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ActionID; }
            set { ActionID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ActionID = dr.GetInt64(dr.GetOrdinal("ActionID"));
            // Name, Description and ParentName are the only null-checked columns. A NULL becomes
            // null, which DisplayName then returns in the case of Name.
            Name = dr.IsDBNull(dr.GetOrdinal("Name")) ? null : dr.GetString(dr.GetOrdinal("Name"));
            Description = dr.IsDBNull(dr.GetOrdinal("Description")) ? null : dr.GetString(dr.GetOrdinal("Description"));
            ParentName = dr.IsDBNull(dr.GetOrdinal("ParentName")) ? null : dr.GetString(dr.GetOrdinal("ParentName"));
            // The four flag columns are read as booleans and sent back as bool parameters in the
            // same sequence.
            IsCrud = dr.GetBoolean(dr.GetOrdinal("IsCrud"));
            IsGroup = dr.GetBoolean(dr.GetOrdinal("IsGroup"));
            Disponivel = dr.GetBoolean(dr.GetOrdinal("Disponivel"));
            DisponivelDefeito = dr.GetBoolean(dr.GetOrdinal("DisponivelDefeito"));
            CanRun = dr.GetInt32(dr.GetOrdinal("CanRun"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten before they are added, so callers cannot choose them.
            // This also runs inside FillParametersUpdate.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Name);
            Parameters.Add(Description);
            Parameters.Add(ParentName);
            Parameters.Add(IsCrud);
            Parameters.Add(IsGroup);
            Parameters.Add(Disponivel);
            Parameters.Add(DisponivelDefeito);
            // Positions 8 to 11 are CanRun, PC, USR and deleted. They match typeof(int),
            // typeof(long), typeof(long) and typeof(int) in FillTypes.
            Parameters.Add(CanRun);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update parameters are ActionID followed by the eleven insert values, twelve in all.
            Parameters.Add(ActionID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Name", "Description", "ParentName", "IsCrud", "IsGroup", "Disponivel", "DisponivelDefeito", "CanRun", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // This may be null when the Name column was NULL.
            get { return Name; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Delete is refused while ID is 0.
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
