using System;
using System.Diagnostics;
using QuabeLor.Applications;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business
{
    /// <summary>
    /// A aplicação SIGE em curso vista pelas entidades, relatórios e serviços: a base de dados, o posto, a aplicação
    /// e os parâmetros (MioApplication.Params, MioApplication.SIGE.X.Params), lidos da base de dados (corConfigParam).
    /// </summary>
    public partial class MioApplication
    {
        protected MioApplication()
        {
        }

        private static Sige3Parameters _Params;

        /// <summary>A janela principal em curso (primeiro o splash, depois a do programa): dona das caixas de mensagem.</summary>
        public static System.Windows.Forms.Form MainForm { get; set; }

        /// <summary>
        /// Os parâmetros do sistema: os da configuração da aplicação em curso, ou, sem ela, os lidos da base de dados.
        /// </summary>
        public static Sige3Parameters Params
        {
            get
            {
                var config = MioApplicationBase.Instance == null ? null : MioApplicationBase.Config;
                if (config != null && config.Params is Sige3Parameters)
                    return (Sige3Parameters)config.Params;
                if (_Params == null)
                    _Params = Sige3Config.LoadParameters(Database);
                return _Params;
            }
        }

        public static Sige3Database Database
        {
            get { return Sige3AppBase.Database; }
        }

        public static DateTime Now
        {
            get { return Sige3AppBase.Now; }
        }

        public static void DoEvents()
        {
            MioApplicationBase.DoEvents();
        }

        public static void Log(string msg)
        {
            MioApplicationBase.Log(msg);
        }

        public static void Log(Exception ex)
        {
            MioApplicationBase.Log(ex);
        }

        public static void Log(string msg, EventLogEntryType type)
        {
            MioApplicationBase.Log(msg, type);
        }

        /// <summary>
        /// O tipo da aplicação em curso (Geral sem aplicação).
        /// </summary>
        public static AplicacaoTipos AplicacaoTipo
        {
            get { return MioApplicationBase.Instance == null ? AplicacaoTipos.Null : (AplicacaoTipos)MioApplicationBase.Instance.Aplicacao; }
        }

        /// <summary>
        /// A aplicação em curso (a linha de corAplicacao), ou null.
        /// </summary>
        public static Aplicacao Aplicacao
        {
            get
            {
                var info = MioApplicationBase.Info;
                var app = info == null ? null : info.Application;
                if (app == null) return null;
                return app as Aplicacao ?? Aplicacao.GetByID(Database, app.ID);
            }
        }

        /// <summary>
        /// Este computador (o posto), ou null quando não está configurado.
        /// </summary>
        public static Posto PostoPC
        {
            get
            {
                var info = MioApplicationBase.Info;
                var pc = info == null ? null : info.Computer;
                if (pc == null || pc.ID == 0) return pc as Posto;
                return pc as Posto ?? Posto.GetByID(Database, pc.ID);
            }
        }

        public static long PostoID
        {
            get
            {
                var p = PostoPC;
                return p == null ? 0 : p.ID;
            }
        }

        public static string PostoNome
        {
            get
            {
                var p = PostoPC;
                return p == null ? "" : p.Nome;
            }
        }

        /// <summary>
        /// O operador em sessão, ou null.
        /// </summary>
        public static Operador Operador
        {
            get
            {
                var info = MioApplicationBase.Info;
                var op = info == null ? null : info.Operator;
                if (op == null || op.ID == 0) return op as Operador;
                return op as Operador ?? Operador.GetByID(op.ID);
            }
        }

        /// <summary>
        /// O operador em sessão é a entrada de assistência do fornecedor.
        /// </summary>
        public static bool IsQuabeLor
        {
            get
            {
                var op = Operador;
                return op != null && op.IsQuabeLor;
            }
        }

        public static string OperadorNome
        {
            get
            {
                var op = Operador;
                return op == null ? "" : op.Nome;
            }
        }

        /// <summary>
        /// Os parâmetros do SIGE, por aplicação.
        /// </summary>
        public static class SIGE
        {
            public static Sige3Parameters Params
            {
                get { return MioApplication.Params; }
            }

            public static class Gestor
            {
                public static Sige3GestorParameters Params
                {
                    get { return MioApplication.Params.Gestor; }
                }
            }

            public static class POS
            {
                public static Sige3POSParameters Params
                {
                    get { return (Sige3POSParameters)MioApplication.Params.POS; }
                }

                /// <summary>
                /// O modo do posto de venda.
                /// </summary>
                public enum Modos
                {
                    NaoAssociado
                }
            }

            public static class Sistema
            {
                public static Sige3SistemaParameters Params
                {
                    get { return MioApplication.Params.Sistema; }
                }
            }

            public static class Refeitorio
            {
                public static Sige3RefeitorioParameters Params
                {
                    get { return MioApplication.Params.Refeitorio; }
                }
            }

            public static class Facturacao
            {
                public static Sige3FacturacaoParameters Params
                {
                    get { return MioApplication.Params.Facturacao; }
                }
            }

            public static class Porteiro
            {
                public static Sige3PorteiroParameters Params
                {
                    get { return MioApplication.Params.Porteiro; }
                }
            }

            public static class Autocarro
            {
                public static Sige3AutocarroParameters Params
                {
                    get { return MioApplication.Params.Autocarro; }
                }
            }

            public static class GestorEspacos
            {
                public static Sige3GestorEspacosParameters Params
                {
                    get { return MioApplication.Params.GestorEspacos; }
                }
            }
        }
    }
}
