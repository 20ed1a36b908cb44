namespace QuabeLor.Servers.Shedules
{
    /// <summary>
    /// Quantos alunos, professores, visitantes e funcionários estão dentro do local do posto (painel, em JSON).
    /// </summary>
    public class DashboardAcessos
    {
        public string acessosAluno { get; set; }
        public string acessosProfessor { get; set; }
        public string acessosVisitante { get; set; }
        public string acessosFuncionario { get; set; }
    }
}
