using System;
using QuabeLor.Applications;
using QuabeLor.Data.Sige3;
using QuabeLor.Net.Frames;

namespace QuabeLor.Sige3.Business
{
    /// <summary>
    /// Base das aplicações SIGE3: dá às entidades a base de dados do SIGE3.
    /// </summary>
    public abstract partial class Sige3AppBase : MioApplicationBase
    {
        /// <summary>
        /// Quando definido, dá a string de ligação da base de dados com o nome indicado (ex.: o assistente de licença).
        /// </summary>
        public static System.Func<string, DBConnectionStringResponse> OnGetConnectionString;

        private static Sige3Database _database;

        /// <summary>
        /// A base de dados do SIGE3: a da aplicação em curso, ou uma criada no primeiro uso quando não há aplicação.
        /// </summary>
        public new static Sige3Database Database
        {
            get
            {
                var app = Instance;
                if (app != null && app.Database is Sige3Database)
                    return (Sige3Database)app.Database;
                if (_database == null)
                    _database = new Sige3Database();
                return _database;
            }
        }

        /// <summary>
        /// Data e hora do servidor de base de dados.
        /// </summary>
        public static DateTime Now
        {
            get { return Database.GetNow(); }
        }
    }
}
