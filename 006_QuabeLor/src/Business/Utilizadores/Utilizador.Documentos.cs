using System.Linq;
using QuabeLor.Business.Pontos;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// A morada numa linha: morada, código postal (com a extensão) e localidade.
        /// </summary>
        public string GetMoradaCompleta()
        {
            string cp = string.IsNullOrEmpty(CodigoPostalExtencao) ? CodigoPostal : CodigoPostal + "-" + CodigoPostalExtencao;
            return string.Join(" ", new[] { Morada, cp, Localidade }.Where(s => !string.IsNullOrEmpty(s))).Trim();
        }

        /// <summary>
        /// O saldo de pontos: a soma dos movimentos de pontos do utilizador.
        /// </summary>
        public int SaldoPontos
        {
            get
            {
                if (ID == 0) return 0;
                PontosUtilizadorList l = new PontosUtilizadorList(Database);
                l.SelectRowByUtilizador(ID);
                return l.Sum(p => p.Pontos);
            }
        }

        /// <summary>
        /// O aviso de pontos a expirar que o talão imprime: vazio, porque os pontos não têm validade configurada.
        /// </summary>
        public string AlertaPontosExpirar()
        {
            return "";
        }
    }
}
