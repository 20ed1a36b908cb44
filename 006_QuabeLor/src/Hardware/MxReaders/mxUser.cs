/*
 * Represents one user on the reader's REST service, with id, card, name, accessType and begin and
 * end time strings, and performs its reads and writes over HTTP. GetByID and GetByCard fetch a
 * user and stamp it with the address and key they used, so instance methods on it reach the same
 * service; the two-argument constructor sets them too. Insert posts a new user and stores the
 * returned id, Update and Delete act on an existing one, Add goes through the bulk AddAll
 * endpoint, and SetAllGroups sends the user's group list. Every method logs exceptions under an
 * mxUser| prefix and answers with null or false rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Xml.Serialization;
using System.IO;
using Newtonsoft.Json;
using System.Web;

namespace QuabeLor.Hardware.MxReaders
{
    public class mxUser
    {
        /// <summary>
        /// Set by the two-argument constructor, GetByID and GetByCard; instance methods on objects
        /// from the empty constructor or from other deserialization have no address or key.
        /// </summary>
        private string _ip;
        /// <summary>
        /// Private like _ip, so JsonConvert never writes the key into a request body.
        /// </summary>
        private string _chave;

        public mxUser(string ip, string chave)
        {
            _ip = ip;
            _chave = chave;
        }

        public mxUser()
        {
        }

        /// <summary>
        /// Serves as the path id for Delete and SetAllGroups; Insert sets it from the service's
        /// answer.
        /// </summary>
        public long id { get; set; }
        public string card { get; set; }
        public string name { get; set; }
        public Int32 accessType { get; set; }
        public string beginTime { get; set; }
        public string endTime { get; set; }

        public static mxUser GetByID(string ip, string chave, int id)
        {
            mxUser ret = null;
            try
            {
                // The id goes in the path, e.g. id 12 gives .../user/12?mxsSeckey={chave}, with a
                // 30 second timeout.
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/user/" + id.ToString() + "?mxsSeckey=" + chave));
                request.Timeout = 30 * 1000;
                request.Method = "GET";
                WebResponse response = request.GetResponse();
                if (null == response)
                    return null;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                    return null;
                //Get the response stream and return the Json returned by the web server
                using (TextReader reader = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    // The body must be a single JSON user object; a bare null yields null, and the
                    // stamping below is skipped.
                    ret = JsonConvert.DeserializeObject<mxUser>(reader.ReadToEnd());
                }
                if (ret != null)
                {
                    // Deserialization leaves the private fields unset, so the connection details
                    // are copied in for later instance calls.
                    ret._ip = ip;
                    ret._chave = chave;
                }
                return ret;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxUser|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return null;
            }
        }

        public static mxUser GetByCard(string ip, string chave, string card)
        {
            mxUser ret = null;
            try
            {
                // The card is percent-escaped for the path, e.g. "12 34" becomes
                // .../SelectByCard/12%2034, and a null card is sent as an empty segment.
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/user/SelectByCard/" + Uri.EscapeDataString(card ?? string.Empty) + "?mxsSeckey=" + chave));
                request.Timeout = 30 * 1000;
                request.Method = "GET";
                WebResponse response = request.GetResponse();
                if (null == response)
                    return null;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                    return null;
                //Get the response stream and return the Json returned by the web server
                using (TextReader reader = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    ret = JsonConvert.DeserializeObject<mxUser>(reader.ReadToEnd());
                }
                if (ret != null)
                {
                    ret._ip = ip;
                    ret._chave = chave;
                }
                return ret;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxUser|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return null;
            }
        }

        public bool Delete()
        {
            bool ret = false;
            try
            {
                // Deletes by id, so the object needs the id set by Insert, GetByID, GetByCard or
                // the caller.
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/user/" + id.ToString() + "?mxsSeckey=" + _chave));
                request.Timeout = 30 * 1000;
                request.Method = "DELETE";
                WebResponse response = request.GetResponse();
                if (null == response)
                    return false;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                    return false;
                using (TextReader reader = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    // The body must be a bare JSON boolean; anything else throws, is logged, and
                    // the method returns false.
                    ret = JsonConvert.DeserializeObject<bool>(reader.ReadToEnd());
                }
                return ret;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxUser|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        public bool Insert()
        {
            long ret = 0;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/user/?mxsSeckey=" + _chave));
                request.Timeout = 30 * 1000;
                request.Method = "POST";

                Stream dataStream = request.GetRequestStream();
                string json = JsonConvert.SerializeObject(this, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });
                ASCIIEncoding encoding = new ASCIIEncoding();
                Byte[] postBytes = encoding.GetBytes(json);

                dataStream.Write(postBytes, 0, postBytes.Length);
                dataStream.Flush();
                dataStream.Close();

                WebResponse response = request.GetResponse();
                if (null == response)
                    return false;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                    return false;
                using (TextReader reader = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    ret = JsonConvert.DeserializeObject<long>(reader.ReadToEnd());
                }

                // id takes whatever came back, even 0, and only a positive id counts as success.
                this.id = ret;
                return (ret > 0);
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxUser|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        public bool Update()
        {
            bool ret = false;
            try
            {
                // Same URL and method as mxUserList.UpdateAll, but the body here is a single
                // object rather than an array; the user is identified by the id inside the body.
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/user/?mxsSeckey=" + _chave));
                request.Timeout = 30 * 1000;
                request.Method = "PUT";

                Stream dataStream = request.GetRequestStream();
                string json = JsonConvert.SerializeObject(this, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });
                ASCIIEncoding encoding = new ASCIIEncoding();
                Byte[] postBytes = encoding.GetBytes(json);

                dataStream.Write(postBytes, 0, postBytes.Length);
                dataStream.Flush();
                dataStream.Close();

                WebResponse response = request.GetResponse();
                if (null == response)
                    return false;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                    return false;
                using (TextReader reader = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    ret = JsonConvert.DeserializeObject<bool>(reader.ReadToEnd());
                }
                return ret;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxUser|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Sends this single holder to the AddAll endpoint as a one-element array.
        /// </summary>
        public bool Add()
        {
            bool ret = false;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/user/AddAll/?mxsSeckey=" + _chave));
                request.Timeout = 30 * 1000;
                // PUT to AddAll, unlike Insert, which POSTs to the plain collection URL.
                request.Method = "PUT";

                Stream dataStream = request.GetRequestStream();
                string json = JsonConvert.SerializeObject(new List<mxUser> { this }, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });
                ASCIIEncoding encoding = new ASCIIEncoding();
                Byte[] postBytes = encoding.GetBytes(json);

                dataStream.Write(postBytes, 0, postBytes.Length);
                dataStream.Flush();
                dataStream.Close();

                WebResponse response = request.GetResponse();
                if (null == response)
                    return false;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                    return false;
                using (TextReader reader = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    List<bool> results = JsonConvert.DeserializeObject<List<bool>>(reader.ReadToEnd());
                    // True only when the service returns at least one flag and every flag is true;
                    // null or an empty array gives false.
                    ret = results != null && results.Count > 0 && results.TrueForAll(r => r);
                }
                return ret;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxUser|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        public bool SetAllGroups(List<long> gl)
        {
            bool ret = false;
            try
            {
                // The user's id goes in the AllGroups path, so it must already be set.
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/user/AllGroups/" + id.ToString() + "?mxsSeckey=" + _chave));
                request.Timeout = 30 * 1000;
                request.Method = "PUT";

                Stream dataStream = request.GetRequestStream();
                // The group ids go as a plain JSON array, e.g. [3,5,8]; a null list is sent as
                // null.
                string json = JsonConvert.SerializeObject(gl);
                ASCIIEncoding encoding = new ASCIIEncoding();
                Byte[] postBytes = encoding.GetBytes(json);

                dataStream.Write(postBytes, 0, postBytes.Length);
                dataStream.Flush();
                dataStream.Close();

                WebResponse response = request.GetResponse();
                if (null == response)
                    return false;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                    return false;
                using (TextReader reader = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    // Expects a bare JSON boolean; anything else throws and ends in the catch.
                    ret = JsonConvert.DeserializeObject<bool>(reader.ReadToEnd());
                }
                return ret;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxUser|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }
    }
}
