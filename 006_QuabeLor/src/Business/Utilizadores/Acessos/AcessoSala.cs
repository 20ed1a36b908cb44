using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Acessos
{
    /// <summary>
    /// Um acesso a uma sala (controlo de salas): quem, quando, em que sentido e se foi permitido.
    /// </summary>
    [Serializable]
    public class AcessoSala : tblAcessoSala
    {
        public AcessoSala() : base(Sige3AppBase.Database)
        {
        }

        public AcessoSala(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoSalaList(Database);
        }

        /// <summary>
        /// O próprio registo (para as colunas calculadas da linha inteira).
        /// </summary>
        public AcessoSala Me
        {
            get { return this; }
        }

        public string DataAsStr
        {
            get { return Data.ToString("dd-MM-yyyy"); }
        }

        public string HoraAsStr
        {
            get { return Data.ToString("HH:mm:ss"); }
        }
    }
}
