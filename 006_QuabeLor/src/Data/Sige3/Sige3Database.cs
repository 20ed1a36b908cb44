using System;
using System.Configuration;
using System.Data.Common;
using QuabeLor.Applications;
using QuabeLor.Net.Frames;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// A base de dados do SIGE3. A string de ligação vem, por esta ordem, de Sige3AppBase.OnGetConnectionString,
    /// da aplicação (IMioAppDatabase) ou das chaves DBserver, DBdatabase, DBUserID e DBPassword do .config do exe.
    /// </summary>
    [Serializable]
    public class Sige3Database : DBBase<Sige3Database>
    {
        public const string DBName = "SIGEV3";

        public Sige3Database() : base(DBName)
        {
        }

        public Sige3Database(string ConfigFile) : base(DBName, ConfigFile)
        {
        }

        protected override DBPropertiesProvider<Sige3Database> GetPropertiesProvider(DBBase<Sige3Database> db)
        {
            return new Sige3PropertiesProvider((Sige3Database)db);
        }

        public new Sige3PropertiesProvider PropertiesProvider
        {
            get { return (Sige3PropertiesProvider)base.PropertiesProvider; }
        }

        /// <summary>
        /// A entidade com que a aplicação trabalha (a do login), ou null.
        /// </summary>
        public QuabeLor.Business.Entidades.Entidade EntidadeActual
        {
            get { return MioApplicationBase.Info == null ? null : MioApplicationBase.Info.EntidadeBase as QuabeLor.Business.Entidades.Entidade; }
        }

        protected override DBConnectionStringResponse GetConnectionString()
        {
            if (Sige3AppBase.OnGetConnectionString != null)
                return Sige3AppBase.OnGetConnectionString(Name);
            if (MioApplicationBase.Instance is IMioAppDatabase)
                return ((IMioAppDatabase)MioApplicationBase.Instance).GetDBConnectionString(Name, false);

            var settings = ConfigurationManager.AppSettings;
            if (string.IsNullOrEmpty(settings["DBserver"]))
                return null;
            return new DBConnectionStringResponse("server=" + settings["DBserver"] + ";database=" + settings["DBdatabase"] +
                ";User ID=" + settings["DBUserID"] + ";Password=" + settings["DBPassword"]);
        }

        /// <summary>
        /// Pergunta à aplicação (evento OnRetry) se deve tentar de novo; sem aplicação não repete.
        /// </summary>
        public override bool AskForRetry()
        {
            return MioApplicationBase.Instance != null && MioApplicationBase.Instance.RaiseRetry("Servidor SQL desligado");
        }

        public override void RaiseRetrySuccess()
        {
            MioApplicationBase.Log("Ligação à base de dados restabelecida");
        }

        public override bool TestDBConnection()
        {
            try
            {
                using (DbConnection connection = MioDatabase.CreateConnection())
                {
                    connection.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Data e hora do servidor de base de dados.
        /// </summary>
        public override DateTime GetNow()
        {
            var database = MioDatabase as MioDatabase;
            if (database == null)
                return DateTime.Now;
            return Convert.ToDateTime(database.ExecuteScalar("SELECT CURRENT_TIMESTAMP"));
        }

        /// <summary>
        /// O posto (computador) da aplicação, 0 quando não há.
        /// </summary>
        public override long GetPC()
        {
            var info = MioApplicationBase.Info;
            return info == null || info.Computer == null ? 0 : info.Computer.ID;
        }

        /// <summary>
        /// O operador com sessão iniciada, 0 quando não há.
        /// </summary>
        public override long GetUSR()
        {
            var info = MioApplicationBase.Info;
            return info == null || info.Operator == null ? 0 : info.Operator.ID;
        }
    }
}
