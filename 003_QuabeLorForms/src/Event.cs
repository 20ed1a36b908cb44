namespace QuabeLor.Forms
{
    /// <summary>Aviso sem dados (OnRefresh, OnSelect, OnOk das listas antigas).</summary>
    public delegate void Event();
}
