namespace QuabeLor.Business.Pos
{
    /// <summary>
    /// Descrição resumida de IPosSessionLineTipos
    /// </summary>
    public enum IPosSessionLineTipos
    {
        /// <summary>
        /// The order gives the stored values 0 to 6, so add new kinds only at the end.
        /// </summary>
        Produto,
        Refeicao,
        Bus,
        Bilhete,
        ParquePos,
        ParquePre,
        Menu
    }
}
