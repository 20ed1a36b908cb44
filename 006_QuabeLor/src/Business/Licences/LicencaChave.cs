using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Licences;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Licences
{
    /// <summary>
    /// As chaves de uma licença: activação, actualização e utilização (texto dado pelo fornecedor, validado pela biblioteca
    /// de licenças).
    /// </summary>
    [Serializable]
    public class LicencaChave : corLicencaChave
    {
        public LicencaChave() : base(Sige3AppBase.Database)
        {
        }

        public LicencaChave(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new LicencaChaveList(Database);
        }

        /// <summary>
        /// O código deste computador que o pedido de activação leva.
        /// </summary>
        public static string ParametroHardware
        {
            get { return MioChaveActivacao.GetParamentroActivacao(); }
        }

        /// <summary>
        /// A chave de utilização lida, ou null sem ela.
        /// </summary>
        public QuabeLor.Copyright.ChaveUtilizacao ChaveUtilizacao
        {
            get { return string.IsNullOrEmpty(Utilizacao) ? null : new MioChaveUtilizacao(Utilizacao).Chave; }
        }

        /// <summary>
        /// A chave de actualização é válida e é mesmo de actualização.
        /// </summary>
        public bool IsActualizacaoValid()
        {
            if (string.IsNullOrEmpty(Actualizacao)) return false;
            var a = new MioChaveActivacao(Actualizacao);
            return a.IsValid() && a.IsActualizacao();
        }

        /// <summary>
        /// Apaga as chaves guardadas.
        /// </summary>
        public bool DeleteKeys()
        {
            Activacao = "";
            Actualizacao = "";
            Utilizacao = "";
            return Update();
        }
    }
}
