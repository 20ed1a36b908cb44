using System;
using QuabeLor.Applications;
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Utils;

namespace QuabeLor.Business
{
    /// <summary>
    /// A entrada do operador na aplicação.
    /// </summary>
    public partial class MioApplication
    {
        /// <summary>
        /// Pedido para definir a palavra-passe: do utilizador dado (que ainda não a tem), ou do administrador (null).
        /// </summary>
        public static event Action<Utilizador> OnSetPassword;

        public static bool Login(Utilizador ut, string password)
        {
            return Login(ut, password, false);
        }

        /// <summary>
        /// Entra com o utilizador e a sua palavra-passe. semOperador deixa entrar quem não é operador.
        /// Um utilizador sem palavra-passe é mandado defini-la e não entra desta vez.
        /// </summary>
        public static bool Login(Utilizador ut, string password, bool semOperador)
        {
            if (ut == null)
                return false;
            if (String.IsNullOrEmpty(ut.Password))
            {
                if (OnSetPassword != null)
                    OnSetPassword(ut);
                return false;
            }
            if (!ut.CheckPassword(password))
                return false;
            return Login(ut, semOperador, false);
        }

        /// <summary>
        /// Põe o operador do utilizador em sessão (sem palavra-passe: o cartão já o identificou quando porCartao).
        /// </summary>
        public static bool Login(Utilizador ut, bool semOperador, bool porCartao)
        {
            if (ut == null)
                return false;
            Operador op = ut.Operador;
            if (op == null)
                return semOperador;
            SetOperador2(op);
            return true;
        }

        public static void SetOperador2(Operador op)
        {
            if (op == null || MioApplicationBase.Info == null)
                return;
            MioApplicationBase.Info.Operator = new OperatorBase { ID = op.ID, Nome = op.Nome, refUtilizador = op.refUtilizador, Login = op.usern };
        }

        /// <summary>
        /// Entrada do administrador: a palavra-passe guardada no parâmetro MIOSA (Validacao.CalculateSha256 sem sal).
        /// Sem ela guardada, pede-se que seja definida e não se entra. Em sessão fica o operador do administrador: sem
        /// registo nem utilizador (o "operador por defeito"), com o login admin (Operador.IsAdmin).
        /// </summary>
        public static bool AdmLogin(string password)
        {
            corConfigParamList<ConfigParam> l = new corConfigParamList<ConfigParam>(Sige3AppBase.Database);
            l.SelectByChave("MIOSA");
            if (l.Count == 0 || String.IsNullOrEmpty(l[0].Valor))
            {
                if (OnSetPassword != null)
                    OnSetPassword(null);
                return false;
            }
            if (password == null || Validacao.CalculateSha256(password, "") != l[0].Valor)
                return false;
            if (MioApplicationBase.Info != null)
                MioApplicationBase.Info.Operator = new Operador(Sige3AppBase.Database) { usern = "admin" };
            return true;
        }

        /// <summary>
        /// Entrada de assistência do fornecedor: é validada pelo serviço dele, que aqui não há; recusa sempre.
        /// </summary>
        public static bool QuabeLorLogin(string password)
        {
            return false;
        }
    }
}
