namespace QuabeLor.Business.Utilizadores.Contas
{
	/// <summary>
	/// Values are stored as numbers, so keep existing numbers when adding or reordering members.
	/// </summary>
	public enum ContaTipos
	{
		/// <summary>
		/// Negative so it never collides with a stored type.
		/// </summary>
		Seleccionar = -1000,
		Normal = 1,
		Subsidiada = 3,
		Artigos_de_apoio = 4,
		Livros = 5,
		SMS = 2,
		AutoConsumo = 6,
		Suplementos = 7,
		VisitasEstudo = 8,
		SIGA = 9,
		Encomendas = 10,
        ParaFaturacao = 20,
        RepresentanteSubsidiada = 21, SuplementoOuOutra = Suplementos,
        ArtigosApoio = Artigos_de_apoio, Apoio = Artigos_de_apoio, Manuais = Livros, Subsidios = Subsidiada, VisitaEstudo = VisitasEstudo, VisitasEstudos = VisitasEstudo, Visitas = VisitasEstudo,
        Cliente = Normal, Subsidio = Subsidiada, ExterioresSuplementos = Suplementos,
        ProfileAlunosNum = Normal, ProfileSubsidiadosNum = Subsidiada, ProfileArtigosNum = Artigos_de_apoio, ProfileManuaisNum = Livros, ProfileSuplementosNum = Suplementos, ProfileVisitasEstudoNum = VisitasEstudo, SaldoSubs = Subsidiada, ContaCorrente = Normal, Credito = Normal,
        Composto = 30, ParteDupla = 31, Stocks = 32, ContaSMS = SMS,
        CreditoAdiantado = 33,
        ContaArtigosApoio = Artigos_de_apoio,
        Global = 40,
        Tabela1 = 41,
        Tabela4 = 44, Consumitions = Normal

	}
}
