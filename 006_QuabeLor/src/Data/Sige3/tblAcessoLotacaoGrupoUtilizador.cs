/*
 * Maps tblAcessoLotacaoGrupoUtilizador rows, each holding a ContaLotacao flag and a Lotacao number
 * for one refGrupoUtilizador, together with the PC, USR and UPD stamps and a deleted flag. Reads
 * go by column name. Writes send ContaLotacao, Lotacao, PC, refGrupoUtilizador, USR and deleted in
 * that order, and FillProperties and FillTypes must keep the same order. Updates put ID first.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoLotacaoGrupoUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoLotacaoGrupoUtilizador : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAcessoLotacaoGrupoUtilizador
    {
        protected tblAcessoLotacaoGrupoUtilizador()
        {
        }

        protected tblAcessoLotacaoGrupoUtilizador(Sige3Database database) : base(database)
        {
        }

        public bool ContaLotacao { get; set; }
        public override long ID { get; set; }
        public int Lotacao { get; set; }
        public long PC { get; set; }
        public long refGrupoUtilizador { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Explicit implementation that exposes deleted as an int through
        /// ItblAcessoLotacaoGrupoUtilizador.
        /// </summary>
        int global::QuabeLor.Business.ItblAcessoLotacaoGrupoUtilizador.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ContaLotacao = dr.GetBoolean(dr.GetOrdinal("ContaLotacao"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Lotacao = dr.GetInt32(dr.GetOrdinal("Lotacao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refGrupoUtilizador = dr.GetInt64(dr.GetOrdinal("refGrupoUtilizador"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from the database on every insert and update before they
            // are added, replacing the values read in; UPD is not sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(ContaLotacao);
            Parameters.Add(Lotacao);
            Parameters.Add(PC);
            Parameters.Add(refGrupoUtilizador);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For ID 3 the list becomes 3, ContaLotacao, Lotacao, PC, refGrupoUtilizador, USR,
            // deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "ContaLotacao", "Lotacao", "PC", "refGrupoUtilizador", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(bool), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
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
