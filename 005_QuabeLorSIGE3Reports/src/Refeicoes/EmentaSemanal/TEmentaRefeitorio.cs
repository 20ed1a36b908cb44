/*
 * Builds the top of the weekly-menu tree. It walks the date period one Monday-to-Sunday week at a
 * time, loads that week's meal records and files each record under every selected refeitorio
 * linked to it. Each TRefeitorio then nests periods, products and daily menus through the AddRow
 * chain TRefeitorio, TEmentaList, TRefeicao, TEmenta. All of this work runs in the constructor, so
 * the tree reflects the data as loaded at creation.
 */
using System;

using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.SIGE3.Reports.FormFilter;



namespace QuabeLor.SIGE3.Reports.Refeicoes.EmentaSemanal
{
    public class TEmentaRefeitorio : RPTListBase<TRefeitorio>
    {
        public TEmentaRefeitorio(DatePeriod period, RefeitorioList rl)
        {
            InitList(period, rl);
        }

        private void InitList(DatePeriod period, RefeitorioList rl)
        {
            DateTime _date = period.Inicio;
            // Moves forward to the first Monday on or after Inicio. A Wednesday start, for
            // example, jumps five days ahead, and the days skipped are not loaded.
            while (_date.DayOfWeek != DayOfWeek.Monday)//para o inicio ser numa segunda-feira.
                _date = _date.AddDays(1);

            while (CalteviaCompare.Dates(period.Fim,_date) <= 0)//verificar se nao avançou ao ponto de ser maior que o final da marcação.
            {
                // Each pass covers seven days, Monday to Sunday, and the next pass starts on the
                // day after finalsemana.
                DateTime finalsemana = _date.AddDays(6);
                DatePeriod MyPeriod = new DatePeriod(_date, finalsemana);

                RefeicaoParaMarcacaoList p = RefeicaoParaMarcacaoList.SelectByPeriodo(MyPeriod.Inicio, MyPeriod.Fim);
                foreach (RefeicaoParaMarcacao item in p)
                {
                    if ((CalteviaCompare.Dates(MyPeriod.Inicio, item.Data) >= 0 && (CalteviaCompare.Dates(item.Data,MyPeriod.Fim) >= 0)))//verifica se a ementa está dentro do prazo de 7 dias, e se está então pode colocar nalguma lista
                    {
                        // A record linked to several refeitorios is filed once under each of them
                        // that appears in the filter list. Its position i picks which refeitorio
                        // the group is for.
                        for (int i = 0; i < item.Refeitorios.Count; i++)
                        {
                            if (IndexOfRefeitorioList(item.Refeitorios[i].ID, rl) != -1)//se nao estiver na lista nao é para fazer nada
                                AddRow(item, i);
                        }
                    }
                }
                _date = finalsemana.AddDays(1);
            }
        }

        private void AddRow(RefeicaoParaMarcacao p, int refeitorioindex)
        {
            TRefeitorio item;
            int index = IndexOf(p, refeitorioindex);
            if (index < 0)
            {
                item = new TRefeitorio(p, refeitorioindex);
                Add(item);
            }
            else
                item = this[index];

            item.AddRow(p);
        }

        /// <summary>
        /// Compares group IDs with the refeitorio at the given position in p's own list, so
        /// refeitorioindex must be valid for p.Refeitorios.
        /// </summary>
        private int IndexOf(RefeicaoParaMarcacao p, int refeitorioindex)
        {
            if (p == null) return -1;
            for (int i = 0; i < Count; i++)
                if (this[i].ID == p.Refeitorios[refeitorioindex].ID) return i;
            return -1;
        }

        /// <summary>
        /// Returns -1 for an ID of 0 or an empty filter list, so an empty selection files no
        /// records at all.
        /// </summary>
        private int IndexOfRefeitorioList(long refeitorioid, RefeitorioList rl)
        {
            if (refeitorioid == 0) return -1;
            if (rl.Count == 0) return -1;
            for (int i = 0; i < rl.Count; i++)
            {
                if (rl[i].ID == refeitorioid)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Looks up by Refeitorio.ID. A null argument or a missing match returns null.
        /// </summary>
        public TRefeitorio IndexofRefeitorio(Refeitorio refeitorio)
        {
            if (refeitorio == null) return null;
            for (int i = 0; i < Count; i++)
                if (this[i].Refeitorio.ID == refeitorio.ID) return this[i];
             return null;
        }
    }
}
