using System.Drawing;
using QuabeLor.Applications;
using QuabeLor.Applications.Infos;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Os dados da escola que o cabeçalho dos relatórios mostra, lidos da aplicação (Info.EscolaBase).
    /// </summary>
    public class InfoEmpresa : IInfoEmpresa
    {
        private readonly IEscolaBase _escola = MioApplicationBase.Info.EscolaBase;

        public Image Image { get { return _escola.Image; } }
        public string Nome { get { return _escola.Nome; } }
        public string Morada { get { return _escola.Morada; } }
        public string Telefone { get { return _escola.Telefone; } }
        public string Fax { get { return _escola.Fax; } }
        public string NIF { get { return _escola.NIF; } }
        public string Email { get { return _escola.Email; } }
        public string Web { get { return _escola.Web; } }
    }
}
