/*
 * Represents one group record and performs its single-item operations against the reader's REST
 * group endpoints. The instance methods build their URLs from the address and key. These come from
 * the two-argument constructor, or are copied in by GetByID, so a fetched group can be deleted,
 * updated or given users directly. Bodies that carry the group are serialized with non-ASCII
 * characters escaped, which keeps the JSON pure ASCII before ASCIIEncoding turns it into bytes.
 * Each method logs a thrown exception and returns false or null rather than passing it on.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using QuabeLor.Applications;
using System.Diagnostics;

namespace QuabeLor.Hardware.MxReaders
{
    /// <summary>
    /// Newtonsoft maps only the public id and name properties to and from JSON. The private address
    /// and key are never serialized.
    /// </summary>
    public class mxGroup
    {
        private string _ip;
        private string _chave;
        /// <summary>
        /// Add, Insert, Update, Delete and SetAllUser all build their URLs from these two values. A
        /// group needs them before any of those calls.
        /// </summary>
        public mxGroup(string ip, string chave)
        {
            this._ip = ip;
            this._chave = chave;
        }
        /// <summary>
        /// Newtonsoft uses this constructor when deserializing. The address and key stay null
        /// unless GetByID fills them in afterwards.
        /// </summary>
        public mxGroup()
        {
        }

        /// <summary>
        /// Zero until Insert stores the value the reader returns. Delete and SetAllUser put it in
        /// the URL path, while Update sends it only in the body.
        /// </summary>
        public long id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Sends this single group to the AddAll endpoint as a one-element array.
        /// </summary>
        public bool Add()
        {
            bool ret = false;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/group/AddAll/?mxsSeckey=" + this._chave));
                request.Timeout = 30000;
                request.Method = "PUT";
                Stream streamWriter = request.GetRequestStream();
                string objJsonString = JsonConvert.SerializeObject(new List<mxGroup> { this }, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] data = encoding.GetBytes(objJsonString);
                streamWriter.Write(data, 0, data.Length);
                streamWriter.Flush();
                streamWriter.Close();
                WebResponse response = ((HttpWebRequest)request).GetResponse();
                if (response == null)
                    return false;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    return false;

                using (var resp = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    List<bool> results = JsonConvert.DeserializeObject<List<bool>>(resp.ReadToEnd());
                    // Success needs a non-empty reply in which every entry is true. [true] gives
                    // true, while [] or [true,false] give false.
                    ret = results != null && results.Count > 0 && results.TrueForAll(r => r);
                }

                return ret;

            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxGroup|" + er.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
        /// <summary>
        /// Fetches one group by id and copies the address and key into it, so its instance methods
        /// can be called on the result. It returns null on a non-OK status, a null body or any
        /// exception. The argument is an int, while the id property is a long.
        /// </summary>
        public static mxGroup GetByID(string ip, string chave, int id)
        {
            mxGroup ret = null;

            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/group/" + id.ToString() + "?mxsSeckey=" + chave));
                request.Timeout = 30000;
                request.Method = "GET";
                WebResponse response = ((HttpWebRequest)request).GetResponse();
                if (response == null)
                    return null;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    return null;
                using (var resp = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    ret = JsonConvert.DeserializeObject<mxGroup>(resp.ReadToEnd());
                }
                // The private fields cannot come from JSON, so they are set here after
                // deserialization.
                if (ret != null)
                {
                    ret._ip = ip;
                    ret._chave = chave;
                }
                return ret;
            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxGroup|" + er.ToString(), EventLogEntryType.Error);
                return null;
            }
        }
        /// <summary>
        /// Sends DELETE to the URL built from id and returns the boolean the reader sends back. The
        /// id must already be set, as it is after GetByID or a successful Insert.
        /// </summary>
        public bool Delete()
        {
            bool ret = false;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/group/" + this.id.ToString() + "?mxsSeckey=" + this._chave));
                request.Timeout = 30000;
                request.Method = "DELETE";
                WebResponse response = ((HttpWebRequest)request).GetResponse();
                if (response == null)
                    return false;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    return false;

                using (var resp = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    // The body has to be a bare JSON boolean. Anything else makes the deserializer
                    // throw, and the catch then returns false.
                    ret = JsonConvert.DeserializeObject<bool>(resp.ReadToEnd());
                }

                return ret;

            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxGroup|" + er.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
        /// <summary>
        /// POSTs the group and expects the new id back as a bare JSON number.
        /// </summary>
        public bool Insert()
        {
            long ret = 0;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/group/?mxsSeckey=" + this._chave));
                request.Timeout = 30000;
                request.Method = "POST";
                Stream streamWriter = request.GetRequestStream();
                string objJsonString = JsonConvert.SerializeObject(this, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] data = encoding.GetBytes(objJsonString);
                streamWriter.Write(data, 0, data.Length);
                streamWriter.Flush();
                streamWriter.Close();
                WebResponse response = ((HttpWebRequest)request).GetResponse();
                if (response == null)
                    return false;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    return false;

                using (var resp = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    ret = JsonConvert.DeserializeObject<long>(resp.ReadToEnd());
                }

                // The id is overwritten before the check. A reply of 0 leaves the group with id 0
                // and returns false, while a reply of 42 sets id to 42 and returns true.
                this.id = ret;
                return ret > 0;

            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxGroup|" + er.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
        /// <summary>
        /// PUTs the whole group to the base group URL. That URL carries no id, so the id travels
        /// only inside the JSON body.
        /// </summary>
        public bool Update()
        {
            bool ret = false;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/group/?mxsSeckey=" + this._chave));
                request.Timeout = 30000;
                request.Method = "PUT";
                Stream streamWriter = request.GetRequestStream();
                string objJsonString = JsonConvert.SerializeObject(this, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] data = encoding.GetBytes(objJsonString);
                streamWriter.Write(data, 0, data.Length);
                streamWriter.Flush();
                streamWriter.Close();
                WebResponse response = ((HttpWebRequest)request).GetResponse();
                if (response == null)
                    return false;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    return false;

                using (var resp = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    ret = JsonConvert.DeserializeObject<bool>(resp.ReadToEnd());
                }

                return ret;

            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxGroup|" + er.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
        /// <summary>
        /// PUTs the list of user ids to this group's AllUser path; ids 5 and 9 are sent as [5,9].
        /// The method returns the bare boolean the reader sends back.
        /// </summary>
        public bool SetAllUser(List<long> utl)
        {
            bool ret = false;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/group/AllUser/" + this.id.ToString() + "?mxsSeckey=" + this._chave));
                request.Timeout = 30000;
                request.Method = "PUT";
                Stream streamWriter = request.GetRequestStream();
                string objJsonString = JsonConvert.SerializeObject(utl);
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] data = encoding.GetBytes(objJsonString);
                streamWriter.Write(data, 0, data.Length);
                streamWriter.Flush();
                streamWriter.Close();
                WebResponse response = ((HttpWebRequest)request).GetResponse();
                if (response == null)
                    return false;
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    return false;

                using (var resp = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    ret = JsonConvert.DeserializeObject<bool>(resp.ReadToEnd());
                }

                return ret;

            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxGroup|" + er.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
    }
}
