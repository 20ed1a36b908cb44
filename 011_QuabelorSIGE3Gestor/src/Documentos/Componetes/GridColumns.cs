/*
 * Six fixed column indexes, 0 to 5; static readonly means callers read the values at run time
 * rather than having them compiled in.
 */
namespace QuabeLor.SIGE3.Gestor.Documentos.Componetes
{
    public static class GridColumns
    {
        public static readonly int Referencia = 0;
        public static readonly int Descricao = 1;
        public static readonly int Quantidade = 2;
        public static readonly int PrecoUnitario = 3;
        public static readonly int PrecoTotal = 4;
        public static readonly int Desconto = 5;
    }
}
