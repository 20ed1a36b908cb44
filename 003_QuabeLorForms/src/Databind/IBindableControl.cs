namespace QuabeLor.Forms.Databind
{
    /// <summary>
    /// Controlo antigo (Mio*) ligado a uma propriedade por um Mio*Bind; BindForce volta a escrever o valor do controlo.
    /// </summary>
    public interface IBindableControl
    {
        void BindForce();
    }
}
