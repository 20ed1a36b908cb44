using System;
using QuabeLor.Applications.Infos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.Aplicacoes
{
    /// <summary>
    /// Aplicação do SIGE (Gestor, POS, Refeitório, ...), pelo seu tipo (AplicacaoTipos).
    /// </summary>
    [Serializable]
    public class Aplicacao : corAplicacao, IApplicationBase
    {
        public Aplicacao() : base(Sige3AppBase.Database)
        {
        }

        public Aplicacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AplicacaoList(Database);
        }

        public static Aplicacao GetByID(Sige3Database database, long id)
        {
            return new AplicacaoList(database).GetByID(id);
        }

        /// <summary>
        /// A primeira aplicação deste tipo, ou null.
        /// </summary>
        public static Aplicacao GetByTipo(Sige3Database database, int tipo)
        {
            var list = new AplicacaoList(database);
            list.SelectByTipo(tipo);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Versão do executável em curso.
        /// </summary>
        public string Version
        {
            get { return System.Reflection.Assembly.GetEntryAssembly() == null ? "" : System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString(); }
        }
    }
}
