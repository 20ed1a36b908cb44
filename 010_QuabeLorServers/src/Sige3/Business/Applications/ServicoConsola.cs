using System;
using System.ServiceProcess;
using System.Threading;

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
