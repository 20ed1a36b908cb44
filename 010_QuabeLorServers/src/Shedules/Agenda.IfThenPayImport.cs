namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Import of the Multibanco payments that ifthenpay reports since the last one: each pays the
        /// document of its reference.</summary>
        [ProcessParameters("IfThenPay", "Sige3Parameters.IFThenChavebackoffice", "Sige3Parameters.IFThenEntidade", "Sige3Parameters.IFThenSubEntidade")]
        private void IfThenPayImport()
        {
            QuabeLor.Partners.IfThenPay.IfThenPayImport.Start();
        }
    }
}
