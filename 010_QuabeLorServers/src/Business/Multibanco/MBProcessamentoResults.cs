namespace QuabeLor.Business.Multibanco
{
    /// <summary>
    /// Resultado de um processamento Multibanco local: ficheiros tratados e o erro, se houve.
    /// </summary>
    public class MBProcessamentoResults
    {
        public bool IsOK { get { return string.IsNullOrEmpty(MensagemErro); } }

        public string MensagemErro { get; set; }

        /// <summary>Ficheiros de movimentos recebidos e enviados ao serviço central.</summary>
        public int Movimentos { get; set; }

        /// <summary>Ficheiros de clientes (referências pendentes) escritos para envio ao banco.</summary>
        public int Clientes { get; set; }
    }
}
