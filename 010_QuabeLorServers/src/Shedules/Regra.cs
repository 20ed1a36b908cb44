/*
 * Pairs a name with an external ID, kept as the decimal text of the given integer.
 */
namespace QuabeLor.Servers.Shedules
{
    public class Regra
    {
        public Regra(string nome, int id)
        {
            Nome = nome;
            ExternalID = id.ToString();
        }
        public string Nome { get; set; }
        public string ExternalID { get; set; }
    }
}
