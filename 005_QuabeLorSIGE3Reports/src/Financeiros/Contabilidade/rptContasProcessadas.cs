using QuabeLor;
using QuabeLor.Business.Escolas;
using QuabeLor.Print;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Config;

using QuabeLor.Business.Licences;
using QuabeLor.Business.Contabilidade.Contas;

using QuabeLor.Business.Contabilidade.Processamento;

namespace QuabeLor.SIGE3.Reports.Financeiros.Contabilidade
{
}
