/*
 * Read-only row describing one user on one biometric terminal, filled only from a data reader by
 * column name. The insert, update and property hooks are empty and CanUpdate and CanDelete return
 * false, so the base entity machinery can load these rows but never write them. It reports itself
 * as always valid, with no error message.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// O estado de um utilizador num terminal biométrico: a última transferência do utilizador para o terminal
    /// (estado, data de validade enviada) e se o utilizador pode usar o terminal. Só de leitura (procedimento
    /// BTerminalInfo_SelectByUtilizador).
    /// </summary>
    [Serializable]
    public class BTerminalInfo : DBEntityBase<Sige3Database>
    {
        public BTerminalInfo() : base(Sige3AppBase.Database)
        {
        }

        public BTerminalInfo(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// ID and deleted override the base entity's members; InitFromReader never sets deleted.
        /// </summary>
        public override long ID { get; set; }
        public override Deleteds deleted { get; set; }
        public long refTerminal { get; set; }
        public long refUtilizador { get; set; }
        public string Nome { get; set; }
        public DateTime UPD { get; set; }
        public DateTime df { get; set; }
        public BioTransferStatus Transferido { get; set; }
        public bool Permite { get; set; }

        /// <summary>
        /// Short date in the current culture's format.
        /// </summary>
        public string dfAsStr
        {
            get { return df.ToShortDateString(); }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Columns are found by name, so column order in the result does not matter, but every
            // name read below must be present.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refTerminal = dr.GetInt64(dr.GetOrdinal("refTerminal"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            // Nome is the only column checked for DBNull; a null name becomes an empty string.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? "" : dr.GetString(dr.GetOrdinal("Nome"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            df = dr.GetDateTime(dr.GetOrdinal("df"));
            // The integer is cast to BioTransferStatus without a range check, so a code with no
            // named member still yields an enum value.
            Transferido = (BioTransferStatus)dr.GetInt32(dr.GetOrdinal("Transferido"));
            // Read as a 64-bit integer and any nonzero value counts as allowed: 1 or -1 gives
            // true, 0 gives false.
            Permite = dr.GetInt64(dr.GetOrdinal("Permite")) != 0;
            return true;
        }

        /// <summary>
        /// Left empty because this entity is never inserted or updated.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BTerminalInfoList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            return false;
        }

        /// <summary>
        /// Always true, because the entity is never edited and so has nothing to validate.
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
