/*
 * Groups client connections so they can be started, stopped and tested together. It also shares
 * one connection-error callback among them: the callback is copied onto each connection when it is
 * set and when a connection is added, so Add and setting the callback can happen in either order.
 * Start and Stop catch exceptions and return false.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications;
using QuabeLor.Net.Frames;

namespace QuabeLor.Net.MicroServer
{
    public class AppClient
    {
        private List<AppClientConnection> connections;
        private ConnectError _OnConnectionError;

        /// <summary>
        /// Evento Para verificar a ligação a cada tentative de envio
        /// </summary>
        public ConnectError OnConnectionError
        {
            get { return _OnConnectionError; }
            // Pushes the new handler to every connection already in the list; connections added
            // later get it in Add.
            set
            {
                _OnConnectionError = value;
                foreach (AppClientConnection c in connections)
                    c.OnConnectionError = value;
            }
        }

        public AppClient(MioApplicationBase parent)
        {
            connections = new List<AppClientConnection>();
        }

        public AppClient()
        {
            connections = new List<AppClientConnection>();
        }

        internal bool Start()
        {
            // Returns true only if every connection's tcp reports Connected after its Start. An
            // exception from any Start makes the whole call return false, and the connections
            // after it are not started.
            bool isConnected = true;
            try
            {
                foreach (AppClientConnection connection in connections)
                {
                    connection.Start();
                    if (connection != null)
                        if (connection.tcp != null)
                            if (!connection.tcp.Connected)
                                isConnected = false;
                }
                return isConnected;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool Stop()
        {
            try
            {
                foreach (AppClientConnection connection in connections) connection.Stop();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public void Add(AppClientConnection connection)
        {
            connections.Add(connection);
            connection.OnConnectionError = OnConnectionError;
        }

        public bool TesteServer()
        {
            bool conectionOk = true;
            // The && short-circuits, so after the first failing connection the rest are not tested
            // and the result stays false; an empty list gives true.
            foreach (AppClientConnection connection in connections)
                conectionOk = conectionOk && connection.TestServer();
            return conectionOk;
        }
    }
}
