/*
 * Copies one timetable entry into a flat block for the timetable form: its day and times, the
 * subject's name, abbreviation and colours, and one teacher. Everything is read once in the
 * constructor from the given Horario.
 */
using System;
using System.Drawing;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Utilizadores.Horarios;
using DiasSemana = QuabeLor.Types.Enums2.DiasSemana;

namespace QuabeLor.Forms.Horario
{
    /// <summary>
    /// Um bloco do horário: o tempo, a disciplina (nome, sigla, cores) e o primeiro professor da primeira sala.
    /// </summary>
    public class Dados_Bloco
    {
        public long HorarioID { get; set; }
        public long UtilizadorId { get; set; }
        public DiasSemana DiaSemana { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public string DisciplinaNome { get; set; }
        public string DisciplinaSigla { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }

        public Dados_Bloco(QuabeLor.Business.Utilizadores.Horarios.Horario horario)
        {
            HorarioID = horario.ID;
            DiaSemana = horario.DiaDaSemana;
            Inicio = horario.Inicio;
            Fim = horario.Fim;
            Disciplina disciplina = horario.Disciplina;
            // An entry with no subject gets empty text and the system window colours, so the block
            // can still be drawn.
            DisciplinaNome = disciplina == null ? "" : disciplina.DisplayName;
            DisciplinaSigla = disciplina == null ? "" : disciplina.Sigla;
            BackColor = disciplina == null ? SystemColors.Window : disciplina.ColorBack;
            TextColor = disciplina == null ? SystemColors.WindowText : disciplina.ColorText;
            // Only the first teacher of the first room that has any teachers is kept; with no
            // rooms or no teachers UtilizadorId stays 0.
            foreach (HorarioSala sala in horario.Salas)
                foreach (HorarioSalaProfessor professor in sala.Professores)
                {
                    UtilizadorId = professor.refProfessor;
                    return;
                }
        }
    }
}
