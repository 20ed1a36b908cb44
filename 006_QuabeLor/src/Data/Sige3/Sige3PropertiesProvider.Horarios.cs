namespace QuabeLor.Data.Sige3
{
    public partial class Sige3PropertiesProvider
    {
        /// <summary>
        /// Apaga os tempos do horário da turma (antes de uma importação que os substitui).
        /// </summary>
        public object Horario_DeleteByTurma(long refTurma)
        {
            return GetFromSP("tblHorarioEscolar_DeleteByTurma", refTurma);
        }

        public object Horario_DeleteAll()
        {
            return GetFromSP("tblHorarioEscolar_DeleteAll");
        }
    }
}
