using System;
using QuabeLor.Business.Config;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    /// <summary>
    /// Página de botões de produtos do POS.
    /// </summary>
    [Serializable]
    public class POSPagina : tblPOSPagina
    {
        // As páginas próprias do POS, que não estão em tblPOSPagina.
        public const long PaginaRefeicoesID = -1;
        public const string NomePaginaRefeicoes = "Refeições";
        public const long PaginaAutocarrosID = -2;
        public const string NomePaginaAutocarros = "Autocarros";
        public const long PaginaParquePosID = -3;
        public const string NomePaginaParquePos = "Parque (pós-pago)";
        public const long PaginaParquePreID = -4;
        public const string NomePaginaParquePre = "Parque (pré-pago)";
        public const long PaginaMenuEmentasID = -5;
        public const string NomePaginaMenuEmentas = "Menu de ementas";

        public POSPagina() : base(Sige3AppBase.Database)
        {
        }

        public POSPagina(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new POSPaginaList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        /// <summary>
        /// Os pontos de entrega dos produtos da página (lidos de novo a cada chamada).
        /// </summary>
        public POSPaginaPontoEntregaList PontosEntrega
        {
            get
            {
                POSPaginaPontoEntregaList l = new POSPaginaPontoEntregaList(Database);
                if (ID != 0) l.SelectRowByPOSPagina(ID);
                return l;
            }
        }

        /// <summary>
        /// Deixa a página com os pontos de entrega dados: apaga as ligações aos que não estão na lista e liga os que
        /// faltam. Tudo numa transacção.
        /// </summary>
        public void UpdatePontosEntrega(PontoEntregaList pontos)
        {
            bool started = !Database.IsInTransaction;
            Database.StartTransactionIfStartedByMe(started);
            try
            {
                POSPaginaPontoEntregaList actuais = PontosEntrega;
                foreach (POSPaginaPontoEntrega pe in actuais)
                    if (!pontos.Exists(p => p.ID == pe.refPontoEntrega)) pe.Delete();
                foreach (PontoEntrega p in pontos)
                    if (!actuais.Exists(pe => pe.refPontoEntrega == p.ID))
                        new POSPaginaPontoEntrega(Database) { refPOSPagina = ID, refPontoEntrega = p.ID }.Insert();
                Database.CommitIfStartedByMe(started);
            }
            catch
            {
                Database.RollbackIfStartedByMe(started);
                throw;
            }
        }
    }
}
