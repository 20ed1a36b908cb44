/*
 * Builds the meal sales map data as a two-level grouping: one VendasRefeicaoList per posto, each
 * holding one DiaVendasRefeicao per day. The constructor does the whole load at once. It queries
 * the sales rows for the period and drops rows whose posto is not in the given PostoList. It then
 * passes each remaining row to AddRow, which finds or creates the posto group and hands the row on
 * to that group's own per-day AddRow. Postos come out in the order their first row comes back from
 * the query.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.SIGE3.Reports.RelatorioBase;
using QuabeLor.Business.Config.RedeSIGE;
using QuabeLor.Business.Relatorios;



namespace QuabeLor.SIGE3.Reports.Refeicoes.MapaVendas
{
    /// <summary>
    /// Lista das vendas de refeições por posto
    /// </summary>
    public class VendasRefeicaoPostoList : RPTListBase<VendasRefeicaoList>
    {
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="list">lista de postos para filtrar as refeições</param>
        /// <param name="periodo">período desejado</param>
        public VendasRefeicaoPostoList(PostoList list, DatePeriod periodo)
        {
            this.InitList(list, periodo);

        }

        private void InitList(PostoList list, DatePeriod periodo)
        {
            int x = -1;

            rptRefeicoesMapaVendasList drvrl = new rptRefeicoesMapaVendasList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            drvrl.Select(periodo.Inicio, periodo.Fim);

            foreach (rptRefeicoesMapaVendas doc in drvrl)
            {
                // Only the comparison with -1 matters here, and the returned index is not used
                // further.
                x = this.IndexOfPosto(doc.refPosto, list);

                if (x != -1)
                {
                    this.AddRow(doc);
                }

            }
        }

        /// <summary>
        /// Linear scan of the filter list. A posto of 0 is rejected before the scan, so it never
        /// matches even if the list holds an entry with PostoID 0.
        /// </summary>
        private int IndexOfPosto(long posto, PostoList pl)
        {
            //Valida
            if (posto == 0)
                return -1;


            //Faz a procura
            for (int i = 0; i < pl.Count; i++)
            {
                if (posto == pl[i].PostoID)
                    return i;
            }

            return -1;

        }

        internal void AddRow(rptRefeicoesMapaVendas doc)
        {
            VendasRefeicaoList v;

            int index = this.IndexOf(doc);

            if (index < 0)
            {
                // The new group takes its posto id and name from this first row. Later rows for
                // the same posto only add amounts and never change the name.
                v = new VendasRefeicaoList(doc);
                this.Add(v);
            }
            else
            {
                v = this[index];
            }

            v.AddRow(doc);


        }

        private int IndexOf(rptRefeicoesMapaVendas doc)
        {
            if (doc == null)
                return -1;


            for (int i = 0; i < this.Count; i++)
            {
                // Groups are matched by posto id alone. A row for an existing posto always lands
                // in that posto's group, whatever its date.
                if (this[i].Posto == doc.refPosto)
                    return i;
            }


            return -1;


        }


    }
}
