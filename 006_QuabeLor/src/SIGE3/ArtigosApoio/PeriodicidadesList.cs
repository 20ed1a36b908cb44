using System;
using System.Collections.Generic;

namespace QuabeLor.Sige3.ArtigosApoio
{
    /// <summary>
    /// As periodicidades de um artigo de apoio para uma lista de escolha: uma entrada (Nome, Value) por valor de
    /// Periodicidades; o Nome passa por OnTranslate quando há quem o traduza.
    /// </summary>
    public class PeriodicidadesList : List<object>
    {
        public delegate string EventTranslate(string text);

        public event EventTranslate OnTranslate;

        public PeriodicidadesList()
        {
            foreach (Periodicidades p in Enum.GetValues(typeof(Periodicidades)))
                Add(new Entrada(this, p));
        }

        string Translate(string text)
        {
            EventTranslate t = OnTranslate;
            return t == null ? text : t(text);
        }

        public class Entrada
        {
            readonly PeriodicidadesList _list;

            public Entrada(PeriodicidadesList list, Periodicidades periodicidade)
            {
                _list = list;
                Periodicidade = periodicidade;
            }

            public Periodicidades Periodicidade { get; private set; }

            public string Nome
            {
                get { return _list.Translate(EnumT.ToString(Periodicidade)); }
            }

            public int Value
            {
                get { return (int)Periodicidade; }
            }

            public override string ToString()
            {
                return Nome;
            }
        }
    }
}
