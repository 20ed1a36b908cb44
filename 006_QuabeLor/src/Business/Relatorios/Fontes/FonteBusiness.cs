namespace QuabeLor.Business.Relatorios.Fontes
{
    /// <summary>
    /// Regras de negócio de um Fonte (IFonte.GetBusiness).
    /// </summary>
    public class FonteBusiness : FonteBusinessBase
    {
        public FonteBusiness(IFonte parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma FonteList (IFonteList.GetBusiness).
    /// </summary>
    public class FonteListBusiness : FonteListBusinessBase
    {
        public FonteListBusiness(IFonteList parent) : base(parent)
        {
        }
    }
}
