namespace QuabeLor.Forms
{
    /// <summary>Comando de um FormMioBase; tag é a etiqueta do botão ou item que o correu.</summary>
    public delegate void EventHandlerCommand(object sender, object tag);
}
