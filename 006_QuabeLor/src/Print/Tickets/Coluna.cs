/*
 * Lays out text columns side by side for ticket printing. Each Coluna has a fixed width and its
 * own list of lines, and ColunaList merges them row by row into a flat output list.
 * ImpressaoTicketsLista only wraps a single value of any type.
 */
using System.Collections.Generic;

namespace QuabeLor.Print.Tickets
{
    public class Coluna
    {
        int _tamanho;
        List<string> _Printing;

        public Coluna(int tamanho)
        {
            _tamanho = tamanho;
            _Printing = new List<string>();
        }

        public int Tamanho
        {
            get
            {
                return _tamanho;
            }
        }

        public List<string> Printing
        {
            get
            {
                return _Printing;
            }
        }
    }

    public class ColunaList : List<Coluna>
    {
        public ColunaList()
        {
        }

        /// <summary>
        /// Adds one entry per column per row, so the entries are not joined into single lines. Rows
        /// run to the longest column, and shorter columns get Tamanho spaces. The last column's
        /// entry is prefixed with totalc minus the summed widths in spaces: widths 10 and 20 with
        /// totalc 42 give 12 leading spaces. The cell text itself is not padded.
        /// </summary>
        internal void AddLista(List<string> ListaImpressao, int totalc)
        {
            int xx = 0;
            string end = "";
            int yy = GetLinhas();
            for (int j = 0; j < yy; j++)
            {
                xx = 0;
                for (int i = 0; i < Count; i++)
                {
                    xx += this[i].Tamanho;

                    if (j >= this[i].Printing.Count)
                        ListaImpressao.Add(GetSpaces(this[i].Tamanho));
                    else
                        ListaImpressao.Add(this[i].Printing[j]);

                    if (i == Count - 1)
                    {
                        end = GetSpaces(totalc - xx);

                        ListaImpressao[ListaImpressao.Count - 1] = end + ListaImpressao[ListaImpressao.Count - 1];
                    }
                }
            }
        }

        /// <summary>
        /// A count of zero or less gives an empty string, so a totalc below the total width adds no
        /// leading spaces.
        /// </summary>
        public string GetSpaces(int iSpaces)
        {
            string sSpaces = "";
            for (int i = 0; i < iSpaces; i++)
            {
                sSpaces += " ";
            }
            return sSpaces;
        }

        private int GetLinhas()
        {
            int Linhas = 0;
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Printing.Count > Linhas)
                    Linhas = this[i].Printing.Count;
            }
            return Linhas;
        }
    }

    public class ImpressaoTicketsLista
    {
        object _valor;

        public ImpressaoTicketsLista(object valor)
        {
            _valor = valor;
        }

        public object Valor
        {
            get
            {
                return _valor;
            }
        }
    }

    public class ImpressaoTicketsListaList : List<ImpressaoTicketsLista>
    {
        public ImpressaoTicketsListaList()
        {
        }
    }
}
