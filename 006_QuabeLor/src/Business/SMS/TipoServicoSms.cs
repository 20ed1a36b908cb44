namespace QuabeLor.Business.SMS
{
    /// <summary>
    /// O serviço de envio de SMS.
    /// </summary>
    public enum TipoServicoSms
    {

    }
}
