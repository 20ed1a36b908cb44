using QuabeLor.Applications;
using QuabeLor.Applications.Infos;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// O posto e a aplicação do Gestor, lidos da base de dados: a aplicação do tipo do Gestor (corAplicacao; sem ela,
    /// "aplicação sem licença") e o posto registado com o nome deste computador (corPosto, lido por Sige3AplicationInfo
    /// como nos serviços; sem ele, "terminal sem acesso"). A permissão de ligação é o Gestor estar registado nesse
    /// posto (corPostoAplicacao).
    /// </summary>
    public class GestorInfo : Sige3AplicationInfo
    {
        public GestorInfo(MioApplicationBase app) : base(app)
        {
        }

        protected override IApplicationBase GetApplication()
        {
            IMioDatabase db = Sige3AppBase.Database.MioDatabase;
            IMioDataReader r = db.ExecuteReader("corAplicacao_SelectByTipo", _app.Aplicacao);
            try
            {
                if (!r.Read())
                    return null;
                return new ApplicationBase { ID = (long)r["AplicacaoID"], Nome = (string)r["Nome"], Tipo = (int)r["Tipo"] };
            }
            finally
            {
                db.Close(r);
            }
        }

        /// <summary>
        /// Se a aplicação está registada no posto.
        /// </summary>
        public static bool IsAplicacaoDoPosto(long postoID, long aplicacaoID)
        {
            IMioDatabase db = Sige3AppBase.Database.MioDatabase;
            IMioDataReader r = db.ExecuteReader("corPostoAplicacao_SelectRowByPosto", postoID);
            try
            {
                while (r.Read())
                    if ((long)r["refAplicacao"] == aplicacaoID)
                        return true;
                return false;
            }
            finally
            {
                db.Close(r);
            }
        }
    }
}
