namespace QuabeLor.Forms
{
    /// <summary>Diz se o comando de um FormMioBase pode correr agora.</summary>
    public delegate bool EventHandlerCommandTester();
}
