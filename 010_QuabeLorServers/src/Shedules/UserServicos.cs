using System.Collections.Generic;

namespace QuabeLor.Servers.Shedules
{
    public class UserServicos
    {
        public UserServicos(int _UserID)
        {
            UserID = _UserID;
            Servicos = new List<Regra>();
        }

        public int UserID { get; set; }
        public List<Regra> Servicos { get; set; }
    }
}
