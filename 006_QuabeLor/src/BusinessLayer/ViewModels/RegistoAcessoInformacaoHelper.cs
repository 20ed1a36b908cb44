/*
 * Writes one row for each access to personal data through the stored procedure
 * tblRegistoAcessoInformacao_Insert. The public Log methods only choose the activity type,
 * operation text, table name, record ID and description, and each passes them to Registar. For
 * object arguments the table is the runtime type name, and for generic ones it is typeof(T).Name,
 * so a null generic item still names its declared type. The record is the ID of an IDBEntityBase,
 * or empty otherwise. Registar adds the PC and user from the database, turns null strings into
 * empty ones, and catches any exception, writing it to the error log.
 */
using System;
using QuabeLor.ActivityLogs;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;

namespace BusinessLayer.ViewModels
{
    /// <summary>
    /// Registo (RGPD) dos acessos à informação pessoal: quem (operador, posto), quando, o quê (tabela e registo) e como
    /// (leitura, criação, alteração, remoção, relatório); guardado em tblRegistoAcessoInformacao.
    /// Um registo que falha não interrompe a operação registada.
    /// </summary>
    public static class RegistoAcessoInformacaoHelper
    {
        public static void Log(string descricao, string operacao, string tabela)
        {
            Registar(ActivityType.Data, operacao, tabela, "", descricao);
        }

        public static void LogRead(ActivityType tipo, string registo, object item)
        {
            Registar(tipo, "Read", Tabela(item), registo, "");
        }

        public static void LogRead<T>(ActivityType tipo, string registo, T item)
        {
            Registar(tipo, "Read", typeof(T).Name, registo, "");
        }

        /// <summary>
        /// Regista a criação (antigo null) ou a alteração de item.
        /// </summary>
        public static void LogCreateOrUpdate<T>(T antigo, T item)
        {
            // A null antigo gives Create, and anything else gives Update. Only item's ID is
            // recorded, so the old values in antigo are never written.
            bool criado = antigo == null;
            Registar(criado ? ActivityType.Create : ActivityType.Update, criado ? "Create" : "Update", typeof(T).Name, Registo(item), "");
        }

        public static void LogDelete(object item)
        {
            Registar(ActivityType.Delete, "Delete", Tabela(item), Registo(item), "");
        }

        public static void LogDelete<T>(T item)
        {
            Registar(ActivityType.Delete, "Delete", typeof(T).Name, Registo(item), "");
        }

        public static void LogReport(string relatorio, string parametros)
        {
            Registar(ActivityType.Report, "Report", relatorio, "", parametros);
        }

        static string Tabela(object item)
        {
            return item == null ? "" : item.GetType().Name;
        }

        static string Registo(object item)
        {
            var e = item as IDBEntityBase;
            return e == null ? "" : e.ID.ToString();
        }

        static void Registar(ActivityType tipo, string operacao, string tabela, string registo, string descricao)
        {
            try
            {
                var db = Sige3AppBase.Database;
                db.MioDatabase.ExecuteNonQuery("tblRegistoAcessoInformacao_Insert",
                    new object[] { db.GetPC(), db.GetUSR(), (int)tipo, operacao ?? "", tabela ?? "", registo ?? "", descricao ?? "" });
            }
            catch (Exception ex)
            {
                QuabeLor.Log.LogWriter.WriteError("RegistoAcessoInformacao", ex);
            }
        }
    }
}
