namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Comando de um viewer, independente do tipo do objecto sobre que corre (ver Command&lt;T&gt;).
    /// </summary>
    public interface ICommand
    {
        string KEY { get; set; }
        string Name { get; set; }
        bool ItemCommand { get; set; }
        bool Available { get; }
        bool RefreshLista { get; set; }
        Result Execute(object obj);
        bool ExecuteObject(object obj);
        bool CheckCanRun(object obj);
        bool CheckVisivel(object obj);
    }
}
