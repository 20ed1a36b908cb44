using QuabeLor.Applications;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Licença, operador, versão e aplicação que o rodapé dos relatórios mostra, lidos da aplicação (Info).
    /// </summary>
    public class InfoSistema : IInfoSistema
    {
        public string LicencaNome
        {
            get { return MioApplicationBase.Info.Licenca == null ? "" : MioApplicationBase.Info.Licenca.Nome; }
        }

        public string OperadorNome
        {
            get { return MioApplicationBase.Info.Operator == null ? "" : MioApplicationBase.Info.Operator.Nome; }
        }

        public string ApplicationVersion
        {
            get { return MioApplicationBase.Info.Version; }
        }

        public string AplicacaoTipo
        {
            get { return MioApplicationBase.Info.Application == null ? "" : MioApplicationBase.Info.Application.Nome; }
        }
    }
}
