using System;

namespace QuabeLor.Data.Sige3
{
    public partial class Sige3PropertiesProvider
    {
        // RGPD: os dados pessoais dos registos apagados há mais de anos anos (pela última alteração) passam a
        // "RGPD" / vazios; cada registo é tratado uma só vez. Devolvem quantos registos trataram.

        public object ProcessaOfuscamentoUtilizadores(int anos)
        {
            return ToInt(GetFromSP("ProcessaOfuscamentoUtilizadores", anos));
        }

        public object ProcessaOfuscamentoCliente(int anos)
        {
            return ToInt(GetFromSP("ProcessaOfuscamentoCliente", anos));
        }

        public object ProcessaOfuscamentoPI(int anos)
        {
            return ToInt(GetFromSP("ProcessaOfuscamentoPI", anos));
        }

        /// <summary>
        /// Os documentos com data de há mais de anos anos, no máximo 100 de cada vez (o chamador repete enquanto
        /// devolver 100).
        /// </summary>
        public object ProcessaOfuscamentoDocumentos(int anos)
        {
            return ToInt(GetFromSP("ProcessaOfuscamentoDocumentos", anos));
        }

        static object ToInt(object r)
        {
            if (r == null || r is DBNull) return null;
            return Convert.ToInt32(r);
        }
    }
}
