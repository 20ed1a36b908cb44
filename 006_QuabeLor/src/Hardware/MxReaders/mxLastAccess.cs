using System;
using System.Text;
using System.Net;
using System.Xml.Serialization;
using System.IO;
using Newtonsoft.Json;
using System.Web;

namespace QuabeLor.Hardware.MxReaders
{
    public class mxLastAccess
    {
        /// <summary>
        /// Address and key for the instance methods; being private fields, JsonConvert leaves them
        /// out of request bodies and leaves them unset on deserialized objects.
        /// </summary>
        private string _ip;
        private string _chave;

        public mxLastAccess(string ip, string chave)
        {
            _ip = ip;
            _chave = chave;
        }

        public mxLastAccess()
        {
        }

        /// <summary>
        /// Serves as the path id for Delete, and Insert overwrites it with the id the service
        /// returns.
        /// </summary>
        public long refUser { get; set; }
        public string time { get; set; }

        public static mxLastAccess GetByID(string ip, string chave, int id)
        {
            mxLastAccess ret = null;
            try
            {
                // The id goes in the path, e.g. id 7 gives .../lastaccess/7?mxsSeckey={chave}.
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/lastaccess/" + id.ToString() + "?mxsSeckey=" + chave));
                // WebRequest.Timeout is in milliseconds, so this waits up to 30 seconds.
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
                    // The StreamReader honours a byte-order mark and otherwise reads UTF-8; the
                    // body must be one JSON object with refUser and time, and a bare null gives a
                    // null result.
                    ret = JsonConvert.DeserializeObject<mxLastAccess>(reader.ReadToEnd());
                }
                if (ret != null)
                {
                    // Deserialization leaves the private fields empty, so they are copied in here
                    // for Delete, Insert and Update to use.
                    ret._ip = ip;
                    ret._chave = chave;
                }
                return ret;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxLastAccess|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return null;
            }
        }

        public bool Delete()
        {
            bool ret = false;
            try
            {
                // Deletes by refUser, so the object needs the record's key in refUser as well as
                // an address.
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/lastaccess/" + refUser.ToString() + "?mxsSeckey=" + _chave));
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
                    // The body must be a bare JSON true or false; anything else throws, is logged,
                    // and the method returns false.
                    ret = JsonConvert.DeserializeObject<bool>(reader.ReadToEnd());
                }
                return ret;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxLastAccess|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        public bool Insert()
        {
            long ret = 0;
            try
            {
                // POST goes to the collection URL with no id; the new id comes back in the
                // response.
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/lastaccess/?mxsSeckey=" + _chave));
                request.Timeout = 30 * 1000;
                request.Method = "POST";

                Stream dataStream = request.GetRequestStream();
                // Only the public properties refUser and time are written; the address and key
                // stay out of the body.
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
                    ret = JsonConvert.DeserializeObject<long>(reader.ReadToEnd());
                }

                // refUser takes whatever number came back, even 0, and only a value above 0 counts
                // as success.
                this.refUser = ret;
                return (ret > 0);
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxLastAccess|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        public bool Update()
        {
            bool ret = false;
            try
            {
                // There is no id in the path, so the record is identified by the refUser sent in
                // the body.
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/lastaccess/?mxsSeckey=" + _chave));
                request.Timeout = 30 * 1000;
                request.Method = "PUT";

                Stream dataStream = request.GetRequestStream();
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
                QuabeLor.Applications.MioApplicationBase.Log("mxLastAccess|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        internal static void UpdateByAccess(string ip, string chave, mxLogAccess la)
        {
            // Entries that are null, or have refUser or valid equal to 0, produce no request.
            if (null == la)
                return;
            if (la.refUser == 0)
                return;
            if (la.valid == 0)
                return;
            // Update's result is ignored and any failure only reaches the event log.
            mxLastAccess mla = new mxLastAccess(ip, chave);

            mla.refUser = la.refUser;
            mla.time = la.time;

            mla.Update();
        }
    }
}
