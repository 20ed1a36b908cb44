using System;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Horarios;

namespace QuabeLor.Business.Escaloes
{
    /// <summary>
    /// O horário escolar de um utilizador num dia da semana (os tempos das suas turmas e os seus), para saber se
    /// almoça na escola nesse dia.
    /// </summary>
    public class Horario
    {
        private readonly HorarioList _tempos;

        public Horario(Utilizador ut, DayOfWeek dow)
        {
            _tempos = HorarioList.GetByUser(ut);
            _tempos.RemoveAll(h => (int)h.DiaDaSemana != (int)dow);
        }

        /// <summary>
        /// Almoça na escola: tem um tempo que começa antes do período do almoço e outro que acaba depois dele
        /// (false sem período do tipo Almoço).
        /// </summary>
        public bool HasAlmoco
        {
            get
            {
                PeriodoList periodos = new PeriodoList();
                periodos.SelectAll();
                Periodo almoco = periodos.Find(p => p.Tipo == (int)PeriodoTipos.Almoco);
                if (almoco == null)
                    return false;
                return _tempos.Exists(h => h.Inicio.TimeOfDay < almoco.HoraInicio.TimeOfDay)
                    && _tempos.Exists(h => h.Fim.TimeOfDay > almoco.HoraFim.TimeOfDay);
            }
        }
    }
}
