namespace QuabeLor.Business.Schedule
{
    /// <summary>
    /// Tipo de uma linha do registo das tarefas agendadas.
    /// </summary>
    public enum ScheduleLogTipo
    {
        Normal = 0,
        Info = 1,
        Error = 2,
        Sucesso = 3
    }
}
