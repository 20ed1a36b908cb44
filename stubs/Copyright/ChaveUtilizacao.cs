// Stand-in for the usage-key class of the vendor's licence library (namespace QuabeLor.Copyright),
// which no package registry serves. It reads no key and never accepts one: every key is in error,
// invalid, for no system and no licences, and every check fails.
using System;

namespace QuabeLor.Copyright
{
    public class ChaveUtilizacao
    {
        private readonly string _Chave;

        public ChaveUtilizacao(string chave)
        {
            _Chave = chave;
        }

        public bool Erro { get { return true; } }
        public string TipoLicenca { get { return ""; } }
        public string SysID { get { return ""; } }
        public bool IsLicencaGlobal { get { return false; } }
        public int NumeroLicencas { get { return 0; } }
        public long ChaveUtilizacaoID { get { return 0; } }
        public int TipoAplicacao { get { return 0; } }
        public int TipoSistema { get { return 0; } }
        public DateTime DataValidade { get { return DateTime.MinValue; } }

        public bool Check(string SysID, int ts, int ta)
        {
            return false;
        }

        public bool IsValid()
        {
            return false;
        }
    }
}
