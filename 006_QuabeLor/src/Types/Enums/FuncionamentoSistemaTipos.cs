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
        WithoutStock,
        // armazéns sem estabelecimento (a lista de armazéns mostra só o nome); valor escolhido
        Factory,
        // nomes com que os ecrãs os escrevem: o servidor central (backoffice) gere vários estabelecimentos;
        // o cliente é um estabelecimento servido por ele
        Interno = Central, Backoffice = Central, Partilhado = Central, MultiSchool = Central, Externo = Cliente, MultiEstabelecimento = Central, PorEstabelecimento = Central, COM_ENTIDADES = Central,
        SchoolServer = Privado,
        Tortara = 6,
        SomenteLinux
    }
}
