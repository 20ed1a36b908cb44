/*
 * Wraps a single ExportacaoResultsTipos value so an export call can hand back its outcome; the
 * order history list reads Result to choose between commit, rollback and which message to show.
 */
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Business;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Cartoes;
using QuabeLor.DTS.CSV;
using QuabeLor.Forms;
using QuabeLor.Types.Enums2;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using Newtonsoft.Json;
using System.Web;
namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes.Carrinho
{
    public class ExportacaoResults
    {
        private ExportacaoResultsTipos _result;

        public ExportacaoResults(ExportacaoResultsTipos result)
        {
            _result = result;
        }

        public ExportacaoResultsTipos Result
        {
            get { return _result; }
        }
    }

}
