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

        /// <summary>
        /// Grava a leitura de um leitor de sala (permitida ou não) de um utilizador conhecido; devolve o registo (null
        /// sem utilizador).
        /// </summary>
        public static AcessoSala Registar(QuabeLor.Business.ControloAcessos.Results.AccessSalasResults res, long refLeitor)
        {
            if (res == null || res.Ut == null) return null;
            AcessoSala a = new AcessoSala(res.Ut.Database)
            {
                refSala = res.refSala,
                refUtilizador = res.Ut.ID,
                refLeitor = refLeitor,
                Data = res.Data,
                InOut = res.AccessTypes,
                Permit = res.Permit,
                Motivo = res.Motivo
            };
            a.ID = a.Insert();
            return a;
        }

        /// <summary>
        /// O nome da sala do acesso ("" sem sala).
        /// </summary>
        public string NomeSala
        {
            get
            {
                if (refSala == 0) return "";
                QuabeLor.Business.Salas.Sala s = new QuabeLor.Business.Salas.Sala(Database);
                return s.Select(refSala) ? s.Nome : "";
            }
        }

        public string HoraAsStr
        {
            get { return Data.ToString("HH:mm:ss"); }
        }
    }
}
