/*
 * Declares an internal enum whose two members carry the explicit values 1 and 2.
 */
namespace QuabeLor.Partners.MioRefeicoes
{
    internal enum ConsumoExportacaoTipo
    {
        Normal = 1,
        ERP = 2
    }
}
