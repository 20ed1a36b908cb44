/*
 * Maps one secProfileAction row, which ties an action, by ActionName, to a profile through
 * refProfile and carries an int CanRun. Reading takes eight columns by name. Writing sends six
 * values, whose order must match FillProperties and FillTypes, and updates put ProfileActionID
 * first. PC and USR come from the database object on each write rather than from the caller, and
 * UPD is never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela secProfileAction (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class secProfileAction : DBEntityBase<Sige3Database>
    {
        protected secProfileAction()
        {
        }

        protected secProfileAction(Sige3Database database) : base(database)
        {
        }

        public long ProfileActionID { get; set; }
        public string ActionName { get; set; }
        public long refProfile { get; set; }
        public int CanRun { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProfileActionID; }
            set { ProfileActionID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProfileActionID = dr.GetInt64(dr.GetOrdinal("ProfileActionID"));
            // ActionName is null-checked; refProfile and CanRun are read without a NULL check.
            ActionName = dr.IsDBNull(dr.GetOrdinal("ActionName")) ? null : dr.GetString(dr.GetOrdinal("ActionName"));
            refProfile = dr.GetInt64(dr.GetOrdinal("refProfile"));
            CanRun = dr.GetInt32(dr.GetOrdinal("CanRun"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // These overwrite any caller value, on insert and, through FillParametersUpdate, on
            // update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // ActionName comes first, so the positions are string, long, int, long, long, int, as
            // in FillTypes.
            Parameters.Add(ActionName);
            Parameters.Add(refProfile);
            Parameters.Add(CanRun);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends seven parameters: the key, then the six insert values.
            Parameters.Add(ProfileActionID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "ActionName", "refProfile", "CanRun", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // This is the key's text, for example "15".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0 blocks delete.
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
