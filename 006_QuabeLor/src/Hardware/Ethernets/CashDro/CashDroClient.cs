/*
 * Talks to a cash machine over HTTPS by building one GET URL per operation against its web-service
 * endpoint and reading the JSON reply. Every method reads the whole body, deserializes it into
 * Response, and turns its code and data fields into a Result. All exceptions, from the network or
 * from parsing, are caught and returned as error results, so callers never see a throw. Start
 * returns the operation id that the other methods take as operationID; the client keeps no
 * per-operation state, so the caller must carry that id between calls.
 */
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace QuabeLor.Hardware.Ethernets.CashDro
{
    public class CashDroClient
    {
        private string _ip;
        private string _name;
        private string _password;
        /// <summary>
        /// Kept as text because it is only ever concatenated into the startOperation URL.
        /// </summary>
        private string _posuser;
        /// <summary>
        /// Turned into text at the same point as _posuser; only Start sends the two point-of-sale
        /// values.
        /// </summary>
        private long _posID;

        /// <summary>
        /// Only stores connection data; nothing is sent until a method runs, so a wrong ip or
        /// password shows up as an error result from the first call.
        /// </summary>
        public CashDroClient(string ip, string name, string password, long postoID, long operadorProcesso)
        {
            _ip = ip;
            _name = name;
            _password = password;
            _posuser = operadorProcesso.ToString();
            _posID = postoID;
        }

        /// <summary>
        /// Asks the machine to begin an operation of the given type for amount. On code 1 the data
        /// string is parsed as the new operation id, for example data "1234" gives Ok(1234); any
        /// other code returns data as the error text. Data that is not a number makes long.Parse
        /// throw, and the catch turns that into an error result.
        /// </summary>
        public Result<long> Start(CashDroOperationType type, int amount, bool carregamento)
        {
            try
            {
                // The amount is passed as a quoted JSON fragment in the parameters value, for
                // example 1500 becomes {"amount":"1500"}; the type enum is sent as its integer
                // value.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://" + _ip + 
                                                                           "/Cashdro3WS/index.php?operation=startOperation&name=" + 
                                                                           _name + "&password=" + 
                                                                           _password + "&type=" + 
                                                                           ((int)type).ToString() + "&posid=" +
                                                                           _posID.ToString() + "&posuser=" +
                                                                           _posuser +
                                                                           "&parameters={\"amount\":\"" + 
                                                                           amount.ToString() + "\"}");
                request.Method = "GET";
                // Only requests to the machine skip the certificate check; other connections keep it.
                request.ServerCertificateValidationCallback = delegate (object obj, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors) { return (true); };

                Response response = new Response();

                // GetResponse throws a WebException for connection failures and non-success HTTP
                // statuses, so those reach the catch rather than the code check.
                using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                {
                    Stream dataStream = webResponse.GetResponseStream();
                    StreamReader reader = new StreamReader(dataStream);
                    string responseFromServer = reader.ReadToEnd();

                    JsonTextReader jtR = new JsonTextReader(new StringReader(responseFromServer));
                    JsonSerializer ser = new JsonSerializer();
                    // Only the code and data fields of Response are read afterwards.
                    response = ser.Deserialize<Response>(jtR);

                    jtR.Close();

                    reader.Close();
                    dataStream.Close();
                }

                // Start, Acknowledge and Set accept exactly code 1 as success; Ask and Finish
                // accept any code of 1 or more.
                if (response.code == 1)
                {
                    return Result<long>.NewOk(long.Parse(response.data));
                }
                else
                {
                    return Result<long>.Error(response.data);
                }
            }
            catch (Exception ex)
            {
                return Result<long>.Error(ex);
            }
        }

        /// <summary>
        /// Sends acknowledgeOperationId for the given id; code 1 gives Ok, any other code returns
        /// data as the error text.
        /// </summary>
        public Result Acknowledge(long operationID, bool carregamento)
        {
            try
            {

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://" + _ip +
                                                                           "/Cashdro3WS/index.php?operation=acknowledgeOperationId&name=" +
                                                                           _name + "&password=" +
                                                                           _password + "&operationId= " + operationID.ToString());
                request.Method = "GET";
                // Only requests to the machine skip the certificate check; other connections keep it.
                request.ServerCertificateValidationCallback = delegate (object obj, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors) { return (true); };

                Response response = new Response();

                using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                {
                    Stream dataStream = webResponse.GetResponseStream();
                    StreamReader reader = new StreamReader(dataStream);
                    string responseFromServer = reader.ReadToEnd();

                    JsonTextReader jtR = new JsonTextReader(new StringReader(responseFromServer));
                    JsonSerializer ser = new JsonSerializer();
                    response = ser.Deserialize<Response>(jtR);

                    jtR.Close();

                    reader.Close();
                    dataStream.Close();
                }

                if (response.code == 1)
                {
                    return Result.NewOk();
                }
                else
                {
                    return Result.Error(response.data);
                }
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Polls an operation's state in two parsing stages: the outer Response, and then its data
        /// string, which itself holds the JSON for AskResponse. Every failure path pairs the error
        /// with a new empty AskResponse rather than none.
        /// </summary>
        public Result<AskResponse> Ask(long operationID, bool carregamento)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://" + _ip +
                                                                           "/Cashdro3WS/index.php?operation=askOperation&name=" +
                                                                           _name + "&password=" +
                                                                           _password + "&operationId= " + operationID.ToString());
                request.Method = "GET";
                // Only requests to the machine skip the certificate check; other connections keep it.
                request.ServerCertificateValidationCallback = delegate (object obj, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors) { return (true); };

                Response response = new Response();
                // Created outside the using block because the same serializer is reused for the
                // second deserialize after the stream is closed.
                JsonSerializer ser = new JsonSerializer();

                using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                {
                    Stream dataStream = webResponse.GetResponseStream();
                    StreamReader reader = new StreamReader(dataStream);
                    string responseFromServer = reader.ReadToEnd();

                    JsonTextReader jtR = new JsonTextReader(new StringReader(responseFromServer));
                    response = ser.Deserialize<Response>(jtR);

                    jtR.Close();

                    reader.Close();
                    dataStream.Close();
                }

                // Any code below 1 is failure, so code 2 or higher also counts as success here.
                if (response.code < 1)
                {
                    return Result<AskResponse>.Error(response.data, new AskResponse());
                }
                else
                {
                    // If data is null or is not valid AskResponse JSON, the throw lands in the
                    // catch and becomes an error paired with an empty AskResponse.
                    AskResponse newResponse = ser.Deserialize<AskResponse>(new JsonTextReader(new StringReader(response.data)));
                    return Result<AskResponse>.NewOk(newResponse);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is kept here, while the other methods pass the whole
                // exception to Result.Error.
                return Result<AskResponse>.Error(ex.Message, new AskResponse());
            }
        }

        /// <summary>
        /// Sends finishOperation with the id and the finish type as its integer value; like Ask, it
        /// treats any code below 1 as failure and everything else as success.
        /// </summary>
        public Result Finish(long operationID, CashDroFinishType type, bool carregamento)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://" + _ip +
                                                                           "/Cashdro3WS/index.php?operation=finishOperation&name=" +
                                                                           _name + "&password=" +
                                                                           _password + "&operationId= " + 
                                                                           operationID.ToString() +
                                                                           "&type=" + ((int)type).ToString());

                request.Method = "GET";
                // Only requests to the machine skip the certificate check; other connections keep it.
                request.ServerCertificateValidationCallback = delegate (object obj, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors) { return (true); };

                Response response = new Response();
                JsonSerializer ser = new JsonSerializer();

                using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                {
                    Stream dataStream = webResponse.GetResponseStream();
                    StreamReader reader = new StreamReader(dataStream);
                    string responseFromServer = reader.ReadToEnd();

                    JsonTextReader jtR = new JsonTextReader(new StringReader(responseFromServer));
                    response = ser.Deserialize<Response>(jtR);

                    jtR.Close();

                    reader.Close();
                    dataStream.Close();
                }

                if (response.code < 1)
                {
                    return Result.Error(response.data);
                }
                else
                {
                    return Result.NewOk();
                }
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Sends setOperationImported for the id; only code 1 counts as success, and data becomes
        /// the error text otherwise.
        /// </summary>
        public Result Set(long operationID, bool carregamento) //ImportedOperation
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://" + _ip +
                                                                           "/Cashdro3WS/index.php?operation=setOperationImported&name=" +
                                                                           _name + "&password=" +
                                                                           _password + "&operationId= " + 
                                                                           operationID.ToString());
                request.Method = "GET";
                // Only requests to the machine skip the certificate check; other connections keep it.
                request.ServerCertificateValidationCallback = delegate (object obj, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors) { return (true); };

                Response response = new Response();
                JsonSerializer ser = new JsonSerializer();

                using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                {
                    Stream dataStream = webResponse.GetResponseStream();
                    StreamReader reader = new StreamReader(dataStream);
                    string responseFromServer = reader.ReadToEnd();

                    JsonTextReader jtR = new JsonTextReader(new StringReader(responseFromServer));
                    response = ser.Deserialize<Response>(jtR);

                    jtR.Close();

                    reader.Close();
                    dataStream.Close();
                }

                if (response.code == 1)
                {
                    return Result.NewOk();
                }
                else
                {
                    return Result.Error(response.data);
                }
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }
        }
    }
}
