using System;
using System.Collections.Generic;
using QuabeLor.Business.RefeicaoPenalizacaos;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Business.RefeicaoPenalizacoes
{
    /// <summary>
    /// As penalizações de um utilizador numa semana (segunda a sexta a partir de Inicio): os dias marcados e as
    /// penalizações (uma por dia) que o processamento grava.
    /// </summary>
    [Serializable]
    public class UtilizadorPenalizacaoSemana : RefeicaoPenalizacao
    {
        private readonly List<RefeicaoPenalizacao> _lista = new List<RefeicaoPenalizacao>();

        public UtilizadorPenalizacaoSemana()
        {
        }

        public UtilizadorPenalizacaoSemana(Utilizador utilizador)
        {
            Utilizador = utilizador;
        }

        /// <summary>A segunda-feira da semana.</summary>
        public DateTime Inicio { get; set; }

        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }

        /// <summary>As penalizações a gravar, uma por dia.</summary>
        public List<RefeicaoPenalizacao> Lista
        {
            get { return _lista; }
        }

        /// <summary>Penaliza o utilizador no dia da data (e marca esse dia da semana).</summary>
        public void Add(DateTime data)
        {
            if (Inicio == default(DateTime))
                Inicio = data.Date.AddDays(-(((int)data.DayOfWeek + 6) % 7));
            switch (data.DayOfWeek)
            {
                case DayOfWeek.Monday: Seg = true; break;
                case DayOfWeek.Tuesday: Ter = true; break;
                case DayOfWeek.Wednesday: Qua = true; break;
                case DayOfWeek.Thursday: Qui = true; break;
                case DayOfWeek.Friday: Sex = true; break;
            }
            _lista.Add(new RefeicaoPenalizacao(Database) { Utilizador = Utilizador, Data = data.Date });
        }

        /// <summary>Refaz as penalizações a partir dos dias marcados.</summary>
        public void FillLista()
        {
            _lista.Clear();
            bool[] dias = { Seg, Ter, Qua, Qui, Sex };
            for (int n = 0; n < dias.Length; n++)
                if (dias[n])
                    _lista.Add(new RefeicaoPenalizacao(Database) { Utilizador = Utilizador, Data = Inicio.AddDays(n) });
        }
    }
}
