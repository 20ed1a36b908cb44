using System.IO;
using QuabeLor.Applications;
using QuabeLor.Business;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// A configuração do Gestor: a das aplicações SIGE (os parâmetros), que lê também as chaves do .config do exe.
    /// </summary>
    public class GestorConfig : Sige3Config
    {
        public GestorConfig(MioApplicationBase app) : base(app)
        {
        }

        public override bool NeedAppConfig
        {
            get { return true; }
        }

        /// <summary>
        /// O .config escrito no primeiro arranque: a base de dados e o servidor SIGE nesta máquina.
        /// </summary>
        public static void CreateAppConfig(TextWriter file)
        {
            file.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            file.WriteLine("<configuration>");
            file.WriteLine("  <appSettings>");
            file.WriteLine("    <add key=\"DBserver\" value=\"127.0.0.1\"/>");
            file.WriteLine("    <add key=\"DBdatabase\" value=\"SIGE3\"/>");
            file.WriteLine("    <add key=\"DBUserID\" value=\"sige\"/>");
            file.WriteLine("    <add key=\"DBPassword\" value=\"sige\"/>");
            file.WriteLine("    <add key=\"SIGEServer\" value=\"127.0.0.1\"/>");
            file.WriteLine("    <add key=\"SIGEServerPort\" value=\"1501\"/>");
            file.WriteLine("    <add key=\"LDAPServer\" value=\"127.0.0.1\"/>");
            file.WriteLine("    <add key=\"Language\" value=\"pt-PT\"/>");
            file.WriteLine("  </appSettings>");
            file.WriteLine("</configuration>");
        }
    }
}
