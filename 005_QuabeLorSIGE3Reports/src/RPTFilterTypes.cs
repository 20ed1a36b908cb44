/*
 * Declares the progress callback type and the report filter bits. Each base member is a distinct
 * power of two, so filters combine with |, as in Data | Produto_Grupos.
 */
namespace QuabeLor.SIGE3.Reports {
	public delegate void OnRPTProgress(int index, int total);

	public enum RPTFilterTypes {
		AnoMes = 1,
		Data = 2,
		Data_Limites = 4,
		Postos = 8,
		Utilizadores = 16,
		Utilizadores_Alunos = 32,
		Utilizadores_Professores = 64,
		Utilizadores_Funcionarios = 128,
		Turmas = 256,
		Produto_Grupos = 512,
		DiasEmAtraso = 1024,
		Balancete = 2048,
		Planos = 4096,
		Data_Limites_Semana = 8192,
		Clientes = 16384,
		Clientes_Com_Dependentes = 32768,
		Utilizadores_Grupos = 65536,
		Utilizadores_Escaloes = 131072,
		Refeitorios = 262144,
		TrueFalse = 524288,
		Signature_Funcionario = 1048576,
		Produtos = 2097152,
		// nomes com que os filtros os escrevem
		Clientes_e_Dependentes = Clientes_Com_Dependentes,
		DataIntervaloSemana = Data_Limites_Semana,
		Signature = Signature_Funcionario,
		DiasAtraso = DiasEmAtraso,
		DataIntervalo = Data_Limites,
		DataInicioFim = Data_Limites,
		DocTerceiro = Clientes,
	}
}
