// Stand-in for the activation-key class of the vendor's licence library (namespace QuabeLor.Copyright),
// which no package registry serves. It reads no key and never accepts one: every key is in error and
// invalid, every check fails, and no activation request is produced.
using System;

namespace QuabeLor.Copyright
{
    public class ChaveActivacao
    {
        public enum TiposChave
        {
            Activacao = 0,
            Actualizacao = 1,
        }

        private readonly string _Chave;

        public ChaveActivacao(string chave)
        {
            _Chave = chave;
        }

        public bool Erro { get { return true; } }
        public string TipoLicenca { get { return ""; } }
        public DateTime ValidadeActualizacao { get { return DateTime.MinValue; } }
        public DateTime ValidadeUtilizacao { get { return DateTime.MinValue; } }
        public TiposChave TipoChave { get { return TiposChave.Activacao; } }
        public string ParametroActivacao { get { return ""; } }
        public long ChaveUtilizacaoID { get { return 0; } }

        public bool IsValid()
        {
            return false;
        }

        public bool Check(string parametro, long id)
        {
            return false;
        }

        /// <summary>
        /// Parâmetro de activação desta máquina (o nome da máquina).
        /// </summary>
        public static string GetParamentroActivacao()
        {
            return Environment.MachineName;
        }

        public static string GeneratePedidoActivacao(ChaveUtilizacao chave)
        {
            return "";
        }
    }
}
