namespace QuabeLor.SIGE3.Gestor.Documentos.Componetes
{
    /// <summary>
    /// O que o ImageEdit edita: uma imagem ou uma cor (só a cor tem editor próprio).
    /// </summary>
    public enum ImageEditType
    {
        Imagem = 0,
        Color = 1
    }
}
