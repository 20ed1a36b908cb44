/*
 * One incoming user record from the BRATERIA service, all fields kept as strings; syncBRATERIA
 * checks and parses them before writing anything locally.
 */
namespace QuabeLor.Partners.BRATERIA
{
    public class USER_BRATERIA
    {
        public string PROCESSO { get; set; }
        public string USERNAME { get; set; }
        public string NOME { get; set; }
        public string NIF { get; set; }
        public string EMAIL { get; set; }
        public string ESTADO { get; set; }
        public string TIPO { get; set; }
        public string CLASSE { get; set; }

        public string SerialCartao { get; set; }
    }
}
