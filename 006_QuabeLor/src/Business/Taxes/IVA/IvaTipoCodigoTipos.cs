namespace QuabeLor.Business.Taxes.IVA
{
    /// <summary>
    /// Tipo de uma taxa de IVA (TipoCodigo): normal, intermédia, reduzida, isenta (com motivo de isenção), não sujeita
    /// ou devida pelo adquirente.
    /// </summary>
    public enum IvaTipoCodigoTipos
    {
        Normal = 0,
        Intermedia = 1,
        Reduzida = 2,
        MotivoIsencao = 3,
        NaoSujeitaATaxa = 4,
        Devida = 5
    }
}
