/*
 * Inativo, Valor and Percentagem alias 0, 1 and 2, so a value's ToString may print either of its
 * names.
 */
namespace QuabeLor.Business.Refeicoes
{
    public enum MultaMaximoTipos
    {
        Seleccionar = -1000,
        Inactivo = 0,
        Activo_Valor = 1,
        Activo_Percentagem = 2,
        Inativo = Inactivo, Valor = Activo_Valor, Percentagem = Activo_Percentagem
    }
}
