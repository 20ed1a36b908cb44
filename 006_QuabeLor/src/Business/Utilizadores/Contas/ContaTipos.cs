/*
 * Account kinds set by fixed numbers, not by order: SMS is 2 though listed later, and no member is
 * 0, so default(ContaTipos) has no name.
 */
namespace QuabeLor.Business.Utilizadores.Contas
{
	public enum ContaTipos
	{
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
        RepresentanteSubsidiada = 21,
        Composto = 30, ParteDupla = 31, Stocks = 32,
        CreditoAdiantado = 33,
        Global = 40,
        Tabela1 = 41,
        Tabela4 = 44

	}
}
