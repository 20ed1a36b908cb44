using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Lista de Banco.
    /// </summary>
    [Serializable]
    public class BancoList : tblBancoList<Banco>
    {
        public BancoList() : base(Sige3AppBase.Database)
        {
        }

        public BancoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O banco com o nome dado; null se não há.
        /// </summary>
        public static Banco GetBancoByNome(string nome)
        {
            var l = new BancoList();
            l.SelectByNome(nome);
            return l.FirstOrDefault();
        }
    }
}
