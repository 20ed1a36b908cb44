namespace QuabeLor.Sige3.Business
{
    /// <summary>
    /// Nome antigo da classe Sige3AppBase (Sige3Base.Database é Sige3AppBase.Database).
    /// </summary>
    public abstract class Sige3Base : Sige3AppBase
    {
    }
}
