/*
 * Maps tblAcessoParque rows, each holding a refUtilizador, a refAcessoRegra and a
 * refDocumentoLinha along with Entrada and Saida DateTime values, the PC, USR and UPD stamps and a
 * deleted flag. InitFromReader reads every column by name with no null checks. Writes send eight
 * values: PC, refUtilizador, refAcessoRegra, USR, refDocumentoLinha, Saida, Entrada, deleted.
 * FillProperties and FillTypes match that order, and updates put ID first.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoParque (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoParque : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Interfaces.ItblAcessoParque
    {
        protected tblAcessoParque()
        {
        }

        protected tblAcessoParque(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long PC { get; set; }
        public long refUtilizador { get; set; }
        public long refAcessoRegra { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public long refDocumentoLinha { get; set; }
        public DateTime Saida { get; set; }
        public DateTime Entrada { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refAcessoRegra = dr.GetInt64(dr.GetOrdinal("refAcessoRegra"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            refDocumentoLinha = dr.GetInt64(dr.GetOrdinal("refDocumentoLinha"));
            Saida = dr.GetDateTime(dr.GetOrdinal("Saida"));
            Entrada = dr.GetDateTime(dr.GetOrdinal("Entrada"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before they are added. Saida is sent
            // before Entrada here, which is the reverse of the property order above, and
            // FillProperties and FillTypes follow this same order.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(PC);
            Parameters.Add(refUtilizador);
            Parameters.Add(refAcessoRegra);
            Parameters.Add(USR);
            Parameters.Add(refDocumentoLinha);
            Parameters.Add(Saida);
            Parameters.Add(Entrada);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For ID 9 the list becomes 9 followed by the eight insert values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "refUtilizador", "refAcessoRegra", "USR", "refDocumentoLinha", "Saida", "Entrada", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The two DateTime entries sit at positions six and seven, for Saida and Entrada; the
            // rest are long, apart from the final int for deleted.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(DateTime), typeof(int) });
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
            // Returns false while ID is 0, such as for a row that has not yet been inserted.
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
