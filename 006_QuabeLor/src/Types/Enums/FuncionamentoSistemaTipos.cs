namespace QuabeLor.Types.Enums
{
    /// <summary>
    /// Normal is 0, so it is the default value of this type.
    /// </summary>
    public enum FuncionamentoSistemaTipos
    {
        Normal,
        PorEstabelecimento,
        Cliente,
        // Um só estabelecimento, o por defeito (não se escolhe).
        SchoolServer,
        WithoutStock,
        // armazéns sem estabelecimento (a lista de armazéns mostra só o nome); valor escolhido
        Factory,
        Tortara = 6,
        SomenteLinux
    }
}
