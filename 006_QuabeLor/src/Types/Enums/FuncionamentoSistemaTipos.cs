namespace QuabeLor.Types.Enums
{
    /// <summary>
    /// Normal is 0, so it is the default value of this type.
    /// </summary>
    public enum FuncionamentoSistemaTipos
    {
        Normal,
        Central,
        Cliente,
        // Um só estabelecimento, o por defeito (não se escolhe).
        Privado,
        WithoutStock
    }
}
