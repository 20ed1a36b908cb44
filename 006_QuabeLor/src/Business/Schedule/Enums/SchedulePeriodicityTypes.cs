namespace QuabeLor.Business.Schedule.Enums
{
    /// <summary>
    /// Tipo da periodicidade de uma tarefa (os valores que o servidor de tarefas lê de SchedulePeriodicity.Tipo).
    /// </summary>
    public enum SchedulePeriodicityTypes
    {
        Minutos = 1,
        Diario = 2,
        Mensal = 3
    }
}
