/*
 * Maps one row of tblContabProc, a named record with three dates (Inicio, Fim and Data), to
 * properties and back. InitFromReader fills it from a reader by column name. The Fill methods
 * produce values, names and types in one shared order, and the update list is the key followed by
 * the insert list. PC and USR come from Database at each write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblContabProc (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblContabProc : DBEntityBase<Sige3Database>
    {
        protected tblContabProc()
        {
        }

        protected tblContabProc(Sige3Database database) : base(database)
        {
        }

        public long ContabProcID { get; set; }
        public string Nome { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public DateTime Data { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ContabProcID; }
            set { ContabProcID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ContabProcID = dr.GetInt64(dr.GetOrdinal("ContabProcID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            // The three dates are read without a DBNull check, so each of those columns must hold
            // a value; only Nome may be null.
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced before they are added. Seven values go out, Nome through
            // deleted.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(Data);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Eight entries: ContabProcID, then the seven insert values.
            Parameters.Add(ContabProcID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Inicio", "Fim", "Data", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Dates go out as DateTime at indexes 1 to 3, matching Inicio, Fim and Data in
            // FillProperties and FillParametersInsert.
            tipos.AddRange(new[] { typeof(string), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when the Nome column was DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a non-zero ID can be deleted; 0 is the long default before a key is assigned.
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
