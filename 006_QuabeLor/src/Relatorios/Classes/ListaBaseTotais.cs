/*
 * Holds report-wide totals, one DetalheTotal per total definition built from a first row, and
 * feeds later rows into them, like the totals of GrupoLinha but without grouping.
 */
using System;
using QuabeLor.Data.Reports;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.Relatorios.Classes
{
    public class ListaBaseTotais
    {
        private LinhaTotais _totais;

        /// <summary>
        /// Each detail takes its Indice, type and starting value from the row column named by
        /// IndexCampo. With no definitions Totais ends up null, which makes addTotal do nothing.
        /// </summary>
        public ListaBaseTotais(ReportLine r, ITotalList totalcampos)
        {
            _totais = new LinhaTotais();
            if (totalcampos.Count > 0)
            {
                ITotal x;
                DetalheTotal newdetalhe;
                LinhaTotais nova = new LinhaTotais();
                for (int i = 0; i < totalcampos.Count; i++)
                {
                    x = totalcampos[i] as ITotal;
                    newdetalhe = new DetalheTotal(x, r[x.IndexCampo].Order, r[x.IndexCampo].Type, r[x.IndexCampo].Value, x.Tipo);
                    nova.Add(newdetalhe);
                }
                _totais = nova;
            }
            else
                _totais = null;
        }

        #region Properties

        public LinhaTotais Totais
        {
            get { return _totais; }
            set { _totais = value; }
        }


        #endregion

        #region Internal
        /// <summary>
        /// Definitions whose IndexCampo matches no detail's Indice are skipped.
        /// </summary>
        internal void addTotal(ReportLine r, ITotalList totalcampos)
        {
            ITotal x;
            int indexdetalhe = -1;
            if (_totais == null) return;

            for (int i = 0; i < totalcampos.Count; i++)
            {
                x = totalcampos[i] as ITotal;
                indexdetalhe = Totais.IndexOfcampo(x.IndexCampo);
                if (indexdetalhe == -1) continue;
                Totais[indexdetalhe].addTotal(r[x.IndexCampo].Value);
            }
        }
        #endregion
    }
}
