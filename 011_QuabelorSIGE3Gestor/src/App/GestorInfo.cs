using QuabeLor.Applications;
using QuabeLor.Applications.Infos;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// O posto e a aplicação do Gestor, lidos da base de dados: o posto registado com o nome deste computador
    /// (corPosto) e a aplicação do tipo do Gestor (corAplicacao) registada nesse posto (corPostoAplicacao). Sem
    /// registo ficam a null, e o arranque recusa (posto sem acesso, aplicação sem licença).
    /// </summary>
    public class GestorInfo : MioAplicationInfo
    {
        public GestorInfo(MioApplicationBase app) : base(app)
        {
        }

        protected override IComputerBase GetComputer()
        {
            IMioDatabase db = Sige3AppBase.Database.MioDatabase;
            IMioDataReader r = db.ExecuteReader("corPosto_SelectRowByNome", ComputerName);
            try
            {
                if (!r.Read())
                    return null;
                return new ComputerBase
                {
                    ID = (long)r["PostoID"],
                    Nome = (string)r["Nome"],
                    IP = r["IP"] as string
                };
            }
            finally
            {
                db.Close(r);
            }
        }

        /// <summary>
        /// A aplicação do tipo do Gestor registada neste posto (corPostoAplicacao).
        /// </summary>
        protected override IApplicationBase GetApplication()
        {
            if (Computer == null)
                return null;
            IMioDatabase db = Sige3AppBase.Database.MioDatabase;
            ApplicationBase app = null;
            IMioDataReader r = db.ExecuteReader("corAplicacao_SelectByTipo", _app.Aplicacao);
            try
            {
                if (r.Read())
                    app = new ApplicationBase { ID = (long)r["AplicacaoID"], Nome = (string)r["Nome"], Tipo = (int)r["Tipo"] };
            }
            finally
            {
                db.Close(r);
            }
            if (app == null)
                return null;
            r = db.ExecuteReader("corPostoAplicacao_SelectRowByPosto", Computer.ID);
            try
            {
                while (r.Read())
                    if ((long)r["refAplicacao"] == app.ID)
                        return app;
                return null;
            }
            finally
            {
                db.Close(r);
            }
        }
    }
}
