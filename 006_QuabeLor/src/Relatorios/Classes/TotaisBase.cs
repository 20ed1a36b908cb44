/*
 * Pairs a report with its report-wide totals so that TotaisBaseList can find the totals that
 * belong to a given report by its ID.
 */
using QuabeLor.Business.Relatorios;

namespace QuabeLor.Relatorios.Classes
{
    public class TotaisBase
    {
        #region Variaveis
        private ListaBaseTotais _basetotais;
        private IRelatorio _r;
        #endregion

        public TotaisBase(ListaBaseTotais basetotais, IRelatorio r)
        {
            _basetotais = basetotais;
            _r = r;
        }

        #region Métodos
        public ListaBaseTotais basetotais
        {
            get { return _basetotais; }
        }

        public IRelatorio Relatorio
        {
            get { return _r; }
        }
        #endregion

    }
}
