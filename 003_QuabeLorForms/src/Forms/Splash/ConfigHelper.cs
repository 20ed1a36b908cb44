/*
 * Builds a complete XML app config file from a filled-in configuration form and writes it line by
 * line to a TextWriter the caller supplies. Each AddConfig overload chooses the blocks its form
 * needs. Every overload starts with AddHeaderRows and ends with AddFooterRows, so each key it adds
 * lands inside one appSettings element. The shared blocks read forms only through the IAppConfig,
 * IAppConfigCliente and IAppConfigServidor interfaces, which is how several form types reuse them.
 * None of these methods opens, flushes or closes the writer.
 */
using System.IO;
using QuabeLor.Types.Enums;
using QuabeLor.Licences;

namespace QuabeLor.Forms.Forms.Splash
{
    class ConfigHelper
    {
        /// <summary>
        /// Server layout: update URL, then the database block, then the three port keys, then the
        /// commented service name.
        /// </summary>
        internal static void AddConfig(QuabeLor.SIGE3.ServerConfig.frmAppConfigSigeServer form, TextWriter f)
        {
            AddHeaderRows(f);
            f.WriteLine("    <!-- Link para a pasta extracted do serviço Update Checker -->");
            f.WriteLine("    <add key=\"UpdateUrl\" value=\"" + form.UPDserver + "\"/>");
            AddServidorRows(form, f);
            f.WriteLine("    <!-- Porto utilizado para comunicação de acessos, deve ser igual ao configurado no parâmetro Server - Porto Clientes -->");
            f.WriteLine("    <add key=\"ClientePort\" value=\"" + form.PortoClientes + "\" />");
            f.WriteLine("    <!-- Porto para a configuração da ligação das aplicações ao Server -->");
            f.WriteLine("    <add key=\"PortoApp\" value=\"" + form.PortoAplicacoes + "\" />");
            f.WriteLine("    <!-- Porto para a configuração da ligação dos serviços ao Server -->");
            f.WriteLine("    <add key=\"PortoServ\" value=\"" + form.PortoServicos + "\" />");
            AddServiceNameRows(form, f);
            AddFooterRows(f);
        }

        /// <summary>
        /// Smallest client layout: the commented service name, then the server address and port
        /// keys named after the form's Sistema.
        /// </summary>
        internal static void AddConfig(QuabeLor.Forms.Splash.frmCreateAppConfig form, TextWriter f)
        {
            AddHeaderRows(f);
            AddServiceNameRows(form, f);
            AddClientRows(form, f);
            AddFooterRows(f);
        }

        /// <summary>
        /// Client layout plus a Notifica key, where bool.ToString writes True or False. The
        /// ServiceID entry is written already commented out, so it has no effect until someone
        /// edits the file.
        /// </summary>
        internal static void AddConfig(frmAppConfigBiometria form, TextWriter f)
        {
            AddHeaderRows(f);
            AddServiceNameRows(form, f);
            AddClientRows(form, f);
            f.WriteLine("    <add key=\"Notifica\" value=\"" + form.Notifica.ToString() + "\" />");
            f.WriteLine("    <!-- <add key=\"ServiceID\" value=\"0\"/> -->");
            AddFooterRows(f);
        }

        internal static void AddConfig(frmAppConfigMXReaderServer form, TextWriter f)
        {
            AddHeaderRows(f);
            AddServiceNameRows(form, f);
            AddClientRows(form, f);
            f.WriteLine("    <add key=\"HardwarePort\" value=\"" + form.HardwarePort + "\" />");
            AddFooterRows(f);
        }

        internal static void AddConfig(frmAppConfigAPICarregamento form, TextWriter f)
        {
            AddHeaderRows(f);
            AddServiceNameRows(form, f);
            AddClientRows(form, f);
            f.WriteLine("    <add key=\"APIPorto\" value=\"" + form.APIPort + "\" />");
            AddFooterRows(f);
        }

        /// <summary>
        /// Unlike the other client layouts, the client rows come first and the service-name comment
        /// comes last. The PaperCut address and port come from DBserver and DBPorta, separate from
        /// the IP and Port that AddClientRows writes. The four flags are written with
        /// bool.ToString.
        /// </summary>
        internal static void AddConfig(frmAppConfigPaperCut form, TextWriter f)
        {
            AddHeaderRows(f);
            AddClientRows(form, f);
            f.WriteLine("    <add key=\"PaperCutServerAddress\" value=\"" + form.DBserver + "\"/>");
            f.WriteLine("    <add key=\"PaperCutServerPort\" value=\"" + form.DBPorta + "\" />");
            f.WriteLine("    <add key=\"PaperCutServerPassword\" value=\"" + form.DBPass + "\" />");
            f.WriteLine("    <add key=\"AcountServerPort\" value=\"" + form.DBPortaConta + "\" />");
            f.WriteLine("    <add key=\"UseSharedAccounts\" value=\"" + form.SharedAccounts.ToString() + "\" />");
            f.WriteLine("    <add key=\"ComplexUserDetails\" value=\"" + form.Complex.ToString() + "\" />");
            f.WriteLine("    <add key=\"SendCardSerial\" value=\"" + form.SendCardSerial.ToString() + "\" />");
            f.WriteLine("    <add key=\"InvertSerial\" value=\"" + form.InvertSerial.ToString() + "\" />");
            AddServiceNameRows(form, f);
            AddFooterRows(f);
        }

        /// <summary>
        /// Database block only, with no client rows, service name or port keys.
        /// </summary>
        internal static void AddConfig(frmAppConfigBus form, TextWriter f)
        {
            AddHeaderRows(f);
            AddServidorRows(form, f);
            AddFooterRows(f);
        }

        /// <summary>
        /// Leaves configuration and appSettings open; only AddFooterRows closes them.
        /// configSections is written first because the .NET configuration system requires it to be
        /// the first child of configuration.
        /// </summary>
        static void AddHeaderRows(TextWriter f)
        {
            f.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            f.WriteLine("<configuration>");
            f.WriteLine("  <configSections>");
            f.WriteLine("        <section name=\"dataConfiguration\" type=\"Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseSettings, Microsoft.Practices.EnterpriseLibrary.Data\" />");
            f.WriteLine("    </configSections>");
            f.WriteLine("  <system.windows.forms jitDebugging=\"true\" />");
            f.WriteLine("  <appSettings>");
        }

        /// <summary>
        /// Only the listed services get these lines; others, such as APICarregamento and
        /// ServerSigeBus, write nothing here. The ServiceName entry sits inside an XML comment, so
        /// it takes effect only once uncommented. For example, BiometriaServer gives "QuabeLor
        /// Biometria 2".
        /// </summary>
        static void AddServiceNameRows(IAppConfig form, TextWriter f)
        {
            switch (form.Servico)
            {
                case Servicos.SigeServer:
                case Servicos.BiometriaServer:
                case Servicos.ScheduleServer:
                case Servicos.Controltempo:
                case Servicos.MXServer:
                case Servicos.MxReaderServer:
                case Servicos.PaperCutServer:
                    f.WriteLine("    <!-- Nome do serviço para instalação com InstallUtil -->");
                    f.WriteLine("    <!-- <add key=\"ServiceName\" value=\"" + GetServiceName(form.Servico) + " 2\" /> -->");
                    break;
            }

        }

        /// <summary>
        /// Key names come from the enum name of form.Sistema. For example, a Sistema of
        /// Desconhecido gives the keys DesconhecidoServer and DesconhecidoServerPort.
        /// </summary>
        static void AddClientRows(IAppConfigCliente form, TextWriter f)
        {
            f.WriteLine("    <add key=\"" + form.Sistema.ToString() + "Server\" value=\"" + form.IP + "\"/>");
            f.WriteLine("    <add key=\"" + form.Sistema.ToString() + "ServerPort\" value=\"" + form.Port + "\"/>");
        }
        /// <summary>
        /// Fixed values (SIGEDB, the SqlClient provider, RGPD) are written next to the values from
        /// the form. DBPassword receives EncriptedPassword as given, so the form must already hold
        /// the encrypted value.
        /// </summary>
        static void AddServidorRows(IAppConfigServidor form, TextWriter f)
        {
            f.WriteLine("    <add key=\"DBConnectionFailedExeceptionNumber\" value=\"-2146232060\"/>");
            f.WriteLine("    <add key=\"DBname\" value=\"SIGEDB\" />");
            f.WriteLine("    <add key=\"DBproviderName\" value=\"System.Data.SqlClient\" />");
            f.WriteLine("    <add key=\"DBserver\" value=\"" + form.DBserver + "\" />");
            f.WriteLine("    <add key=\"DBdatabase\" value=\"" + form.DBnome + "\" />");
            f.WriteLine("    <add key=\"DBUserID\" value=\"" + form.DBuser + "\" />");
            f.WriteLine("    <add key=\"DBPassword\" value=\"" + form.EncriptedPassword + "\" />");
            f.WriteLine("    <add key=\"DBClass\" value=\"RGPD\" />");
            
        }

        /// <summary>
        /// Closes the two elements that AddHeaderRows left open. Calling it without the header, or
        /// calling it twice, gives malformed XML.
        /// </summary>
        static void AddFooterRows(TextWriter f)
        {
            f.WriteLine("  </appSettings>");
            f.WriteLine("</configuration>");
        }



        /// <summary>
        /// Every service that AddServiceNameRows accepts has a case here, so the empty default
        /// never reaches that line. Other callers get an empty string for unmapped services.
        /// </summary>
        public static string GetServiceName(Servicos service)
        {
            switch (service)
            {
                case Servicos.SigeServer:
                    return "QuabeLor SIGE Server";
                case Servicos.BiometriaServer:
                    return "QuabeLor Biometria";
                case Servicos.ScheduleServer:
                    return "QuabeLor Schedule";
                case Servicos.Controltempo:
                    return "QuabeLor Controlo Temporizado";
                case Servicos.MXServer:
                    return "QuabeLor MxReaders (Gateway)";
                case Servicos.MxReaderServer:
                    return "QuabeLor MxReaderServer (Ethernet)";
                case Servicos.PaperCutServer:
                    return "QuabeLor PaperCut";
                case Servicos.SigeAccessServer:
                    return "QuabeLor Access";
                case Servicos.CANServer:
                    return "QuabeLor CAN";
                case Servicos.CanteenServer:
                    return "QuabeLor Canteen";
                case Servicos.HardwareServer:
                    return "QuabeLor Hardware Server";
                default:
                    return "";
            }
        }

    }
}
