using System;
using System.ComponentModel;
using System.Configuration;
using System.Reflection;
using QuabeLor.Applications;
using QuabeLor.Sige3.Business.Applications;

namespace QuabeLor.Servers.Host
{
    /// <summary>
    /// Arranca o serviço de 010 cujo nome (a pasta do seu Servico) é o primeiro argumento, ou a chave Servico do .config:
    /// cria o Servico com um ServicoConsola (o seu Start com os argumentos lidos do .config pelo nome, o seu Stop) e
    /// corre-o por MioApplicationBase.Run.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string nome = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Servico"];
            Type tipo = string.IsNullOrEmpty(nome) ? null
                : typeof(Sige3AppSrvClient).Assembly.GetType("QuabeLor.Servers." + nome + ".Servico", false, true);
            if (tipo == null)
            {
                Console.Error.WriteLine("Uso: QuabeLor.Servers.Host.exe SigeServer|Access|Vending|PaperCut|Can|Canteens|Biometria|Shedules|Copiers|MBLocal");
                return 1;
            }

            object servico = null;
            MethodInfo start = tipo.GetMethod("Start", BindingFlags.Public | BindingFlags.Instance);
            MethodInfo stop = tipo.GetMethod("Stop", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
            ServicoConsola consola = new ServicoConsola("QuabeLor " + tipo.Namespace.Substring("QuabeLor.Servers.".Length),
                () => start.Invoke(servico, Argumentos(start)), () => stop.Invoke(servico, null));
            servico = Activator.CreateInstance(tipo, consola);

            MioApplicationBase.Run((MioApplicationBase)servico);
            return 0;
        }

        /// <summary>
        /// Cada parâmetro pela chave do .config com o seu nome, ou PaperCut/AcountServer antes do nome (as chaves que o
        /// assistente de configuração do PaperCut escreve); sem chave, o valor por omissão do tipo.
        /// </summary>
        static object[] Argumentos(MethodInfo m)
        {
            ParameterInfo[] ps = m.GetParameters();
            object[] r = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                string v = null;
                foreach (string prefixo in new[] { "", "PaperCut", "AcountServer" })
                    if (v == null) v = ConfigurationManager.AppSettings[prefixo + ps[i].Name];
                Type t = ps[i].ParameterType;
                r[i] = v != null ? TypeDescriptor.GetConverter(t).ConvertFromInvariantString(v)
                    : (t.IsValueType ? Activator.CreateInstance(t) : null);
            }
            return r;
        }
    }
}
