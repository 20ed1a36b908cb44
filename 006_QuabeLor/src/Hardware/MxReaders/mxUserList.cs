/*
 * Holds a batch of users and transfers it to and from the user endpoint of the reader's REST
 * service. GetAll pages through the users 1000 at a time and returns whatever it has collected.
 * AddAll, InsertAll and UpdateAll each send the whole list in one request, and DeleteAllList sends
 * it to the ListUserClear endpoint. The bulk methods use the address and key from the two-argument
 * constructor and report failure, after logging the exception, as false or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Xml.Serialization;
using System.IO;
using Newtonsoft.Json;

namespace QuabeLor.Hardware.MxReaders
{
    public class mxUserList : List<mxUser>
    {
        /// <summary>
        /// Used only by the instance methods; GetAll's result and deserialized lists leave them
        /// unset, and the users inside are not given them.
        /// </summary>
        private string _ip;
        private string _chave;

        public mxUserList(string ip, string chave)
        {
            _ip = ip;
            _chave = chave;
        }

        public mxUserList()
        {
        }

        public static mxUserList GetAll(string ip, string chave)
        {
            // A page number, not an item index: it rises by one per request.
            int offset = 0;
            mxUserList l = new mxUserList();
            mxUserList t = null;
            do
            {
                try
                {
                    WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/user/All/" + offset.ToString() + "?mxsSeckey=" + chave));
                    request.Timeout = 30 * 1000;
                    request.Method = "GET";
                    WebResponse response = request.GetResponse();
                    if (null == response)
                        return l;
                    HttpWebResponse httpResponse = response as HttpWebResponse;
                    if (httpResponse.StatusCode != HttpStatusCode.OK)
                        return l;
                    //Get the response stream and return the Json returned by the web server
                    using (TextReader reader = new StreamReader(httpResponse.GetResponseStream(), true))
                    {
                        // A JSON null body gives t == null, and AddRange then throws; the catch
                        // logs it and returns the pages gathered so far.
                        t = JsonConvert.DeserializeObject<mxUserList>(reader.ReadToEnd());
                        l.AddRange(t);
                    }
                }
                catch (Exception ex)
                {
                    QuabeLor.Applications.MioApplicationBase.Log("mxUserList|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    return l;
                }
                offset++;
            } while (t != null && t.Count == 1000);
            return l;
        }

        public List<bool> AddAll()
        {
            // An empty list returns an empty result without any request, so callers see the same
            // value for nothing to send and for a failure.
            if (this.Count == 0)
                return new List<bool>();

            List<bool> ret = null;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/user/AddAll/?mxsSeckey=" + _chave));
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
                    return new List<bool>();
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                    return new List<bool>();
                using (TextReader reader = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    ret = JsonConvert.DeserializeObject<List<bool>>(reader.ReadToEnd());
                }
                if (null == ret)
                    return new List<bool>();
                // The flags are returned as the service sent them; their count is not checked
                // against the list.
                return ret;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxUserList|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return new List<bool>();
            }
        }

        public bool DeleteAllList()
        {
            // An empty list returns false without a request, the same answer a failure gives.
            if (this.Count == 0)
                return false;

            bool ret = false;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/user/ListUserClear/?mxsSeckey=" + _chave));
                request.Timeout = 30 * 1000;
                request.Method = "PUT";

                Stream dataStream = request.GetRequestStream();
                // The whole list goes as a JSON array of users in the body of the PUT.
                string json = JsonConvert.SerializeObject(this);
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
                QuabeLor.Applications.MioApplicationBase.Log("mxUserList|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        public bool InsertAll()
        {
            List<long> ret = null;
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
                    ret = JsonConvert.DeserializeObject<List<long>>(reader.ReadToEnd());
                }
                if (null == ret)
                    return false;

                // Only the count of returned ids is compared with the list; the ids are not copied
                // onto the users.
                return ret.Count == this.Count;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxUserList|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        public bool UpdateAll()
        {
            List<bool> ret = null;
            try
            {
                // One PUT carries the whole list, with no batching.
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
                    ret = JsonConvert.DeserializeObject<List<bool>>(reader.ReadToEnd());
                }
                if (null == ret)
                    return false;

                // Only the number of flags is compared, so two users answered with [false,false]
                // still give true.
                return ret.Count == this.Count;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxUserList|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }
    }
}
