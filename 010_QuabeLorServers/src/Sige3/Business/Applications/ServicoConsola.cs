using System;
using System.ServiceProcess;
using System.Threading;
using QuabeLor.Applications;

namespace QuabeLor.Sige3.Business.Applications
{
    /// <summary>
    /// O ServiceBase que um serviço SIGE3 recebe no construtor: OnStart e OnStop chamam o Start e o Stop do
    /// Servico; RunConsole corre-o fora do gestor de serviços (consola), até Ctrl+C.
    /// </summary>
    public class ServicoConsola : ServiceBase
    {
        private readonly Action _start;
        private readonly Action _stop;
        private readonly ManualResetEvent _fim = new ManualResetEvent(false);

        public ServicoConsola(string nome, Action start, Action stop)
        {
            ServiceName = nome;
            _start = start;
            _stop = stop;
        }

        protected override void OnStart(string[] args)
        {
            _start();
        }

        protected override void OnStop()
        {
            _stop();
            _fim.Set();
        }

        /// <summary>
        /// Corre na consola o ServicoConsola da aplicação, salvo sob o mono-service (o primeiro da linha de comando),
        /// onde é o ServiceBase.Run que o corre; falso quando não corre aqui.
        /// </summary>
        public static bool CorrerNaConsola(IMioService app)
        {
            ServicoConsola consola = app.CreateServiceBase() as ServicoConsola;
            if (consola == null || Environment.GetCommandLineArgs()[0].EndsWith("mono-service.exe")) return false;
            consola.RunConsole();
            return true;
        }

        public void RunConsole()
        {
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; _fim.Set(); };
            OnStart(new string[0]);
            Console.WriteLine(ServiceName + " a correr (Ctrl+C termina)");
            _fim.WaitOne();
            _stop();
        }
    }
}
