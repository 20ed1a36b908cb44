/*
 * Maps tblRegistoAtendimento rows to properties and back. Unlike the sibling tables here, deleted
 * sits before PC and USR, both when reading and in the write lists. FillProperties and FillTypes
 * repeat that order so that each parameter keeps its index. Writes take PC and USR from Database,
 * and UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRegistoAtendimento (padrão em tblIva.cs): as senhas de atendimento tiradas (número, hora, utilizador).
    /// </summary>
    [Serializable]
    public abstract class tblRegistoAtendimento : DBEntityBase<Sige3Database>
    {
        protected tblRegistoAtendimento()
        {
        }

        protected tblRegistoAtendimento(Sige3Database database) : base(database)
        {
        }

        public long RegistoAtendimentoID { get; set; }
        /// <summary>
        /// Numero is an int, read with GetInt32 and sent as int, while the other numeric columns
        /// are long.
        /// </summary>
        public int Numero { get; set; }
        public DateTime DataRegisto { get; set; }
        public long refUtilizador { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return RegistoAtendimentoID; }
            set { RegistoAtendimentoID = value; }
        }

        /// <summary>
        /// No column here is null-checked, so every field is read straight from the reader.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RegistoAtendimentoID = dr.GetInt64(dr.GetOrdinal("RegistoAtendimentoID"));
            Numero = dr.GetInt32(dr.GetOrdinal("Numero"));
            DataRegisto = dr.GetDateTime(dr.GetOrdinal("DataRegisto"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        /// <summary>
        /// The order is Numero, DataRegisto, refUtilizador, deleted, PC, USR. For example, index 3
        /// is (int)deleted, matching "deleted" and int at index 3 of the other two lists.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Numero);
            Parameters.Add(DataRegisto);
            Parameters.Add(refUtilizador);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        /// <summary>
        /// Prepends RegistoAtendimentoID, giving seven entries for an update against six for an
        /// insert.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(RegistoAtendimentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Numero", "DataRegisto", "refUtilizador", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(DateTime), typeof(long), typeof(int), typeof(long), typeof(long) });
        }

        /// <summary>
        /// Shows the number rather than the ID, so two rows with the same Numero display the same.
        /// </summary>
        public override string DisplayName
        {
            get { return Numero.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Returns false while ID is still 0.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// Fixed to true, so this entity never reports a validation error.
        /// </summary>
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
