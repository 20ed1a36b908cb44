/*
 * Maps a tblRequisicaoUtilizador row to an object and back. InitFromReader reads each column by
 * name. FillParametersInsert produces the eight positional values a save sends, and
 * FillParametersUpdate puts RequisicaoUtilizadorID in front of them. FillProperties and FillTypes
 * list those eight values in the same order, so any column change must touch all of them.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRequisicaoUtilizador (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRequisicaoUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblRequisicaoUtilizador()
        {
        }

        protected tblRequisicaoUtilizador(Sige3Database database) : base(database)
        {
        }

        public long RequisicaoUtilizadorID { get; set; }
        public long refRequisicao { get; set; }
        public long refUtilizador { get; set; }
        public DateTime DataPedido { get; set; }
        public bool Pronta { get; set; }
        public bool Entregue { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return RequisicaoUtilizadorID; }
            set { RequisicaoUtilizadorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RequisicaoUtilizadorID = dr.GetInt64(dr.GetOrdinal("RequisicaoUtilizadorID"));
            // refRequisicao, refUtilizador, PC and USR turn DB null into 0, so a missing reference
            // looks like the value 0 and is saved back as 0.
            refRequisicao = dr.IsDBNull(dr.GetOrdinal("refRequisicao")) ? 0 : dr.GetInt64(dr.GetOrdinal("refRequisicao"));
            refUtilizador = dr.IsDBNull(dr.GetOrdinal("refUtilizador")) ? 0 : dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            // DataPedido, Pronta, Entregue, deleted and UPD are read without a null test.
            DataPedido = dr.GetDateTime(dr.GetOrdinal("DataPedido"));
            Pronta = dr.GetBoolean(dr.GetOrdinal("Pronta"));
            Entregue = dr.GetBoolean(dr.GetOrdinal("Entregue"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from the database before being added. Add captures the
            // value at that point, so moving these lines below the Adds would send the stale
            // values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refRequisicao);
            Parameters.Add(refUtilizador);
            Parameters.Add(DataPedido);
            Parameters.Add(Pronta);
            Parameters.Add(Entregue);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, then the eight insert values, nine entries in all:
            // [RequisicaoUtilizadorID, refRequisicao, refUtilizador, DataPedido, Pronta, Entregue,
            // deleted, PC, USR].
            Parameters.Add(RequisicaoUtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refRequisicao", "refUtilizador", "DataPedido", "Pronta", "Entregue", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // deleted appears as int, in sixth place, matching its cast in FillParametersInsert.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(DateTime), typeof(bool), typeof(bool), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            // This is the same as ID.ToString(), since ID maps to RequisicaoUtilizadorID.
            get { return RequisicaoUtilizadorID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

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
