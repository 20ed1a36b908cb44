/*
 * Holds a name, details and quantity as one summary row, and collects rows in a list that can also
 * be handed out as a plain object list.
 */
using System.Collections.Generic;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.AgendamentoRefeicao
{
    public class Info
    {
        string _nome = "";
        string _detalhes = "";
        int _quantidade = 0;

        public Info(string nome, string detalhes, int quantidade)
        {
            _nome = nome;
            _detalhes = detalhes;
            _quantidade = quantidade;
        }

        public string Nome
        {
            get
            {
                return _nome;
            }
        }

        public string Detalhes
        {
            get
            {
                return _detalhes;
            }
        }

        /// <summary>
        /// The quantity is turned into text with ToString, so 0 reads as "0".
        /// </summary>
        public string Quantidade
        {
            get
            {
                return _quantidade.ToString();
            }
        }
    }

    public class InfoList : List<Info>
    {
        public List<object> AsGeneric
        {
            get
            {
                return GetGenericList();
            }
        }

        /// <summary>
        /// Builds a fresh list on every AsGeneric read, holding the same Info references in the
        /// same order. Adding to or removing from it leaves this list unchanged.
        /// </summary>
        private List<object> GetGenericList()
        {
            List<object> l = new List<object>();
            for (int i = 0; i < Count; i++)
                l.Add(this[i]);
            return l;
        }
    }
}
