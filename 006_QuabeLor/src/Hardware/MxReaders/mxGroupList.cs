/*
 * Stores group records as a list and moves them in bulk to and from the reader's REST group
 * endpoints. The two-argument constructor stores the address and key that the instance methods
 * use. The static paging method takes both as arguments and appends page after page into one list.
 * Bodies are JSON arrays with non-ASCII characters escaped, so encoding them as ASCII keeps every
 * character. A thrown exception is logged and becomes an empty list, false, or the pages read so
 * far.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Text;
using System.Net;
using QuabeLor.Applications;
using System.Diagnostics;
namespace QuabeLor.Hardware.MxReaders
{
    /// <summary>
    /// The groups inside a deserialized page have no address or key of their own. Their instance
    /// methods only work after those values come from the two-argument mxGroup constructor or from
    /// mxGroup.GetByID.
    /// </summary>
    public class mxGroupList : List<mxGroup>
    {
        /// <summary>
        /// Host part of every URL this list builds. It is null for lists made with the
        /// parameterless constructor, including the one GetAll returns.
        /// </summary>
        private string _ip;
        /// <summary>
        /// Sent as the mxsSeckey query value on each request.
        /// </summary>
        private string _chave;
        public mxGroupList(string ip,string chave)
        {
            this._ip = ip;
            this._chave = chave;
        }
        public mxGroupList()
        {
        }
        /// <summary>
        /// PUTs all groups to AddAll in one request and returns the reader's boolean list as is.
        /// Unlike mxGroup.Add, the entries are not checked here. An empty return stands for either
        /// no groups or a failure.
        /// </summary>
        public List<bool> AddAll()
        {
            // No request is made for an empty list.
            if(this.Count == 0)
                return new List<bool>();
                      
            List<bool> ret = null;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/group/AddAll/?mxsSeckey=" + this._chave));
                request.Timeout = 30000;
                request.Method = "PUT";
                Stream streamWriter = request.GetRequestStream();
                // Escaping non-ASCII characters keeps group names intact through the ASCII byte
                // encoding below.
                string objJsonString = JsonConvert.SerializeObject(this, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] data = encoding.GetBytes(objJsonString);
                streamWriter.Write(data, 0, data.Length);
                streamWriter.Flush();
                streamWriter.Close();
                // Error statuses make GetResponse throw WebException. Those go to the catch block
                // instead of the status check.
                WebResponse response = ((HttpWebRequest)request).GetResponse();
                if (response == null)
                    return new List<bool>();
                HttpWebResponse httpResponse = response as HttpWebResponse;
                if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    return new List<bool>();
                using (var resp = new StreamReader(httpResponse.GetResponseStream(), true))
                {
                    ret = JsonConvert.DeserializeObject<List<bool>>(resp.ReadToEnd());
                }
                if (ret == null)
                    return new List<bool>();
                return ret;
                
            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxGroupList|" + er.ToString(), EventLogEntryType.Error);
                return new List<bool>();
            }
        }
        /// <summary>
        /// Uses the same page loop as the other list readers, stopping after the first page that
        /// holds fewer than 1000 groups. With 1000 groups, page 0 is full and page 1 comes back
        /// empty, so two requests are made.
        /// </summary>
        public static mxGroupList GetAll(string ip, string chave)
        {
            int page = 0;
            mxGroupList ret = new mxGroupList();
            mxGroupList temp = null;
            do
            {
                try
                {
                    WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/group/All/" + page.ToString() + "?mxsSeckey=" + chave));
                    request.Timeout = 30000;
                    request.Method = "GET";
                    WebResponse response = ((HttpWebRequest)request).GetResponse();
                    if (response == null)
                        return ret;
                    HttpWebResponse httpResponse = response as HttpWebResponse;
                    if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        return ret;

                    using (var resp = new StreamReader(httpResponse.GetResponseStream(), true))
                    {
                        // A null page makes AddRange throw. The catch then returns the groups
                        // gathered from earlier pages.
                        temp = JsonConvert.DeserializeObject<mxGroupList>(resp.ReadToEnd());
                        ret.AddRange(temp);
                    }
                }
                catch (Exception er)
                {
                    MioApplicationBase.Log("mxGroupList|" + er.ToString(), EventLogEntryType.Error);
                    return ret;
                }

                // The page number only advances after a page was read and appended.
                page++;
            } while (temp != null && temp.Count == 1000);

            return ret;
        }
        /// <summary>
        /// POSTs every group and compares the number of ids in the reply with Count. With three
        /// groups, [7,8,9] gives true and [7,8] gives false. The ids are not copied into the
        /// groups' id properties.
        /// </summary>
        public bool InsertAll()
        {
            List<long> ret = null;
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
                    ret = JsonConvert.DeserializeObject<List<long>>(resp.ReadToEnd());
                }

                if (ret == null)
                    return false;
                return ret.Count == this.Count;

            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxGroupList|" + er.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
        /// <summary>
        /// PUTs the list to the base group URL and returns true when the reply has one boolean per
        /// group. The values themselves are not checked.
        /// </summary>
        public bool UpdateAll()
        {
            List<bool> ret = null;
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
                    ret = JsonConvert.DeserializeObject<List<bool>>(resp.ReadToEnd());
                }

                if (ret == null)
                    return false;
                return ret.Count == this.Count;

            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxGroupList|" + er.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
    }
}
