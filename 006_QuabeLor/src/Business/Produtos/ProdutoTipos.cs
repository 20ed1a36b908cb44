/*
 * Lists product types by explicit number, so the stored value, not the declaration order,
 * identifies each type.
 */
namespace QuabeLor.Business.Produtos
{
    public enum ProdutoTipos
    {
        Produto = 0,
        Servico = 1,
        Refeicao = 2,
        Prolongamento = 3,
        Prolongamento_Avulso = 4,
        Bus_Ticket = 5,
        Bus_Passe = 6,
        Bilhete = 7,
        Transportes = 8,
        Parque_PrePago = 9,
        PosBar = 10,
        Outros = 11,
        MateriaPrima = 13,
        AluguerEspacosAcessoPontual = 14,
        ProdutoConfecaoRefeicao = 17,
        AAAF = 18,
        /// <summary>
        /// ProdutoManual = 12 and SegurosViagem = 15 are declared out of numeric order, so sort by
        /// value, not by declaration, when listing types.
        /// </summary>
        ProdutoManual = 12,
        SegurosViagem = 15,
        /// <summary>
        /// Seleccionar is -1000, well apart from the other members, which together fill 0 to 26.
        /// </summary>
        Seleccionar = -1000,
        Pontos = 16,
        Venda = 19,
        Kit = 20,
        KitComposto = 21,
        Modificador = 22,
        Opcional = 23,
        Serie = 24,
        AuxiliarFabrico = 25,
        MateriaPrimaConsumo = 26
    }
}
