namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Seleccionar is -1, so the default 0 is Feminino.
    /// </summary>
    public enum Sexos
    {
        Seleccionar = -1,
        Feminino = 0,
        Masculino = 1,
        Nenhum = Seleccionar, NaoDefinido = Seleccionar, Indefinido = Seleccionar, Desconhecido = Seleccionar
    }
}
