/*
 * Gives an application its database objects and connection data: the current database, a way to
 * create one, named connection strings, two update-server connection forms and a connect
 * permission request.
 */
using System;

using QuabeLor.Data;

using QuabeLor.Net.Frames;
using QuabeLor.Applications.Configs;
using Npgsql;

namespace QuabeLor.Applications
{
    public interface IMioAppDatabase
    {
        IMioDatabase MyDatabase { get; }
        IDBBase MyDb { get; }
        IDBBase CreateDatabase();
        DBConnectionStringResponse GetDBConnectionString(string name, bool remote);
        FrameUpdateServerConnection GetUpdateConnectionString();
        FrameUpdateServerConnection2 GetUpdateConnectionString2();
        AppConnectionStrings ConnectionStrings { get; }   
        ConnectConnectionResponse GetConnectPermission(String MaquinaNome, int AplicacaoTipo, long operador, long EntidadeID);  
    }
}
