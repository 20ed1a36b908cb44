namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Configuração dos documentos (dos parâmetros da facturação): se têm IVA e se são certificados.
    /// </summary>
    public static class ConfigDocs
    {
        public static bool TemIva
        {
            get { return MioApplication.SIGE.Facturacao.Params.TemIva; }
        }

        public static bool IsCertificado
        {
            get { return MioApplication.SIGE.Facturacao.Params.DocumentosCertificados; }
        }
    }
}
