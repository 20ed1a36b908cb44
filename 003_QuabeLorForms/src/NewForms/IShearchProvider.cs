namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Um ecrã onde a barra de pesquisa (DisplaySearch) procura o texto escrito.
    /// </summary>
    public interface IShearchProvider
    {
        void Search(string v);
    }
}
