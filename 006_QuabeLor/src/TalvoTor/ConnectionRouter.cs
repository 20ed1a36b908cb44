using Core.Comunications;
using QuabeLor;
using QuabeLor.Applications;
using QuabeLor.TalvoTor;
using QuabeLor.TalvoTor.Tcp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace TalvoTor
{
    public class ConnectionRouter : CTcpServer
    {
        /// <summary>
        /// Given the AcessoPontoID of an A frame, returns the one address whose frame gets posted;
        /// it is called without a null check, so it must be assigned before A frames arrive
        /// (likewise the refeitorio lookup below for R frames).
        /// </summary>
        public  QuabeLor.Func<string, long> GetPrimeiroEnderecoParaPontoAcesso;
        public  QuabeLor.Func<string, long> GetPrimeiroEnderecoParaRefeitorio;
        public QuabeLor.Func<long?, string> GetPostoID;
        public string PostUrl { get; set; }
        public Sub<string> OnLog { get; set; }
        #region POST
        /// <summary>
        /// False when no URL was given, which turns Post into a no-op while routing keeps working.
        /// </summary>
        bool enabled = true;
        #endregion
        public ConnectionRouter(int Port, string postUrl) : base(Port) {
           
            enabled = (!string.IsNullOrEmpty(postUrl));
            Timeout = 8;
            PostUrl = (postUrl ?? "").Trim();
            // A trailing slash is ensured so Post can simply append the action: a base ending in
            // api becomes api/, and the access action then yields api/SIGE3/NewAccess.
            if (!PostUrl.EndsWith("/")) PostUrl += "/";
        }


        
        public void Start()
        {
            // Start must be called only once, since each call attaches the receive handler again
            // and every chunk would then be handled once per attachment.
            OnDataRecived += ConnectionRouter_OnDataRecived;
            base.Start();
        }

        /// <summary>
        /// Serializes the object, writes it as the POST body to PostUrl plus action, and reads the
        /// reply to the end only to complete the exchange; the reply text is discarded. Any failure
        /// is logged and swallowed, so the worker threads that call this never end with an
        /// unhandled exception from the HTTP call.
        /// </summary>
        private void Post<T>(T frame,string action) where T:class
        {
            if (!enabled) return;
            try
            {
                 var httpWebRequest = (HttpWebRequest)WebRequest.Create(PostUrl+action);
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                string json = JsonConvert.SerializeObject(frame);
                httpWebRequest.ContentLength = json.Length;
                using (var streamWriter = new System.IO.StreamWriter(httpWebRequest.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }
                var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                    using (var streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream()))
                    {
                        var result = streamReader.ReadToEnd();
                    }

            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("Post:"+ex.ToString());
            }
        }
        /// <summary>
        /// Holds each client's unconsumed text between chunks, since one frame may span several
        /// reads and one read may carry several frames.
        /// </summary>
        Dictionary<CTcpClient, string> buffers = new Dictionary<CTcpClient, string>();

        object Key = new object();
        void ConnectionRouter_OnDataRecived(CTcpClient t1, byte[] t2)
        {
            // A single lock serializes chunks from all clients and also guards buffers against the
            // disconnect handlers that remove entries.
            lock (Key)
            {

                string source = System.Text.Encoding.ASCII.GetString(t2);

                Log("Router>Recived:" + source + "| Clientes: " + _Clients.Count);
                // A chunk containing the ping token gets a single ping reply, and every occurrence
                // is removed so pings never reach the frame buffer.
                if (source.Contains(ConnectionFrame.Ping))
                {
                    try
                    {
                        t1.Send(ConnectionFrame.Ping);
                        source = source.Replace(ConnectionFrame.Ping, "");
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                }

                string data;
                // On the first chunk from a client its buffer starts empty and a disconnect
                // handler is attached once to drop that buffer under the same lock.
                if (!buffers.TryGetValue(t1, out data))
                {
                    data = "";
                    t1.OnDisconnected += () => { lock (Key) buffers.Remove(t1); };
                }
                data += source;
                buffers[t1] = data;
                if(data!="")
                    System.Diagnostics.Debug.WriteLine("Add:" + t1.Address + "d:" + data);
              

                // Until the buffer holds a complete frame the method returns early, keeping the
                // partial text already stored above.
                if (!ConnectionFrame.CheckConnectionFrame(data)) return;

                if (t1 == null) return;
                string tmpFrame = "";
                // GetNextFrame consumes from data by reference and returns an empty string when no
                // complete frame remains; storing data on each pass keeps the remainder even if
                // the loop exits early at the null check below.
                while ((tmpFrame = ConnectionFrame.GetNextFrame(ref data)) != "")
                {
                    buffers[t1] = data;
                    ConnectionFrame frame = ConnectionFrame.FromString(tmpFrame);
                    if (frame == null) return;
                    Log("Router>Parse Frame:" + frame.ToStr() + "| Clientes: " + _Clients.Count);
                    // When no client has the destination as its Address, an error frame goes back
                    // to the sender.
                    if (!IsConnected(frame.DestinationAddress))
                    {
                        Send(t1, new ErrorFrame(frame.SourceAddress, ErrorFrame.ClientNotConnected));
                    }

                    try
                    {
                        MioApplicationBase.Log("Frame:" + frame.Frame + "|Destination:" + frame.DestinationAddress);
                        if (!frame.IsReponse && frame.Frame.StartsWith("A")){
                            MioApplicationBase.Log("GetPrimeiroEnderecoParaPontoAcesso:" + (GetPrimeiroEnderecoParaPontoAcesso == null).ToString());
                            
                            var r = ParsedFrame.Parse(frame.Frame.Remove(0, 1));
                            MioApplicationBase.Log("frame:" + (r == null).ToString());
                       
                            if (GetPrimeiroEnderecoParaPontoAcesso(r.AcessoPontoID) == frame.DestinationAddress)
                                PostFrame(frame.Frame.Remove(0, 1));
                        }
                        else if(frame.Frame.StartsWith("R"))
                        {
                           var r = ParsedFrameRefeitorio.Parse(frame.Frame.Remove(0, 1));

                            MioApplicationBase.Log("frame:" + (r == null).ToString());
                            if (GetPrimeiroEnderecoParaRefeitorio(r.RefeitorioID) == frame.DestinationAddress)
                                PostFrameRefeitorio(frame.Frame.Remove(0, 1));
                        }
                        else if(frame.Frame.StartsWith("I"))
                        {
                            var r = ParsedFrameChamadaAcompanhada.Parse(frame.Frame.Remove(0, 1));
                            var a = GetPostoID(frame.DestinationAddress);
                            if (a != null)
                            {
                                r.PostoID = a.Value;
                                PostFrameChamadaAcompanhada(r);
                            }
                           
                        }
                        else if (frame.Frame.StartsWith("S"))
                        {
                            
                            var r = ParsedFrameChamadaAcompanhada.Parse(frame.Frame.Remove(0, 1));
                            var a = GetPostoID(frame.DestinationAddress);
                            if (a !=null)
                            {
                                r.PostoID = a.Value;
                                PostFrameChamadaAcompanhadaSaida(r);
                            }

                        }
                        // Walking backwards lets RemoveAt drop a client whose send failed without
                        // skipping the next one. The frame is re-wrapped in SOF and EOF, and every
                        // matching client gets its own copy.
                        for (int i = _Clients.Count - 1; i >= 0; i--)
                            if (_Clients[i].RemoteAddress == frame.DestinationAddress)
                            {
                                var r = _Clients[i].Send(ConnectionFrame.SOF + tmpFrame + ConnectionFrame.EOF);

                                if (!r)
                                {
                                    _Clients[i].Disconnect();
                                    _Clients.RemoveAt(i);
                                }
                            }

                      
                        
                    }
                    catch (Exception ex)
                    {
                        // An exception from parsing, a lookup or a send is logged and the loop
                        // moves on to the next frame, so any forwarding not yet done for this one
                        // is skipped.
                        MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                        Logger.Error(ex);
                    }
                   
                 

                }

                buffers[t1] = data;
            }
        }

        void PostFrame(string f)
        {
            try
            {

                MioApplicationBase.Log("Frame:" + f);

                System.Threading.Thread t = null;
                // Each frame gets its own thread so the HTTP call runs outside the receive lock;
                // the text is parsed again on that thread, and this catch only covers creating and
                // starting it.
                System.Threading.ParameterizedThreadStart ts = new System.Threading.ParameterizedThreadStart((frm) =>
                {
                    var frame = ParsedFrame.Parse((string)frm);
                    Post(frame, "SIGE3/NewAccess");
                });
                t = new System.Threading.Thread(ts);
                t.Start(f);
            }catch(Exception ex)
            {
                MioApplicationBase.Log("PostFrame:"+ex.ToString());
            }
        }
        /// <summary>
        /// Posts an R frame the same way as PostFrame, parsed with ParsedFrameRefeitorio and sent
        /// to the NewAccessRefeitorio action.
        /// </summary>
        void PostFrameRefeitorio(string f)
        {
            try
            {

                MioApplicationBase.Log("Frame:" + f);

                System.Threading.Thread t = null;
                System.Threading.ParameterizedThreadStart ts = new System.Threading.ParameterizedThreadStart((frm) =>
                {
                    var frame = ParsedFrameRefeitorio.Parse((string)frm);
                    Post(frame, "SIGE3/NewAccessRefeitorio");
                });
                t = new System.Threading.Thread(ts);
                t.Start(f);
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("PostFrame:" + ex.ToString());
            }
        }
        /// <summary>
        /// Here the already parsed object, with PostoID filled in, is handed to the thread instead
        /// of raw text.
        /// </summary>
        void PostFrameChamadaAcompanhada(ParsedFrameChamadaAcompanhada frame)
        {
            try
            {

                System.Threading.Thread t = null;
                System.Threading.ParameterizedThreadStart ts = new System.Threading.ParameterizedThreadStart((f) =>
                {
                    Post(f, "SIGE3/NewEventChamadaAcompanhada");
                });
                t = new System.Threading.Thread(ts);
                t.Start(frame);
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("PostFrame:" + ex.ToString());
            }
        }

        void PostFrameChamadaAcompanhadaSaida(ParsedFrameChamadaAcompanhada frame)
        {
            try
            {

                System.Threading.Thread t = null;
                System.Threading.ParameterizedThreadStart ts = new System.Threading.ParameterizedThreadStart((f) =>
                {
                    Post(f, "SIGE3/NewEventChamadaAcompanhadaSaida");
                });
                t = new System.Threading.Thread(ts);
                t.Start(frame);
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("PostFrame:" + ex.ToString());
            }
        }



        /// <summary>
        /// Matches on Address, whereas forwarding matches clients on RemoteAddress.
        /// </summary>
        private bool IsConnected(string p)
        {
            return _Clients.Find(j => j.Address == p) != null;
        }

        void Send(CTcpClient client, ConnectionFrame frame)
        {
            // Source is overwritten with a fixed value, so every frame sent through this method
            // shows the same sender.
            frame.SourceAddress = "192.168.1.1";
            client.Send(frame.ToStr());
        }


        void Log(string s)
        {
            // Logging is silent unless OnLog has been set.
            if (OnLog != null) OnLog(s);
        }
    }
}
