/*
 * Stores access-period records as a list and moves them to and from a reader's REST service over
 * HTTP. Each call builds its URL from the reader address and the key, then sends or fetches JSON
 * with Newtonsoft. The two-argument constructor stores the address and key, and the instance
 * methods that push the whole list read them. The static paging method takes both as arguments
 * instead. The list it returns is built with the parameterless constructor, so it carries no
 * address or key. Any thrown exception is logged and becomes an empty list, false, or the pages
 * gathered so far.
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
    /// Serializes as a plain JSON array of its items. The private address and key are not public
    /// members, so Newtonsoft leaves them out of the body.
    /// </summary>
    public class mxAccessPeriodList : List<mxAccessPeriod>
    {
        private string _ip;
        /// <summary>
        /// Sent as the mxsSeckey query value on every request this instance makes.
        /// </summary>
        private string _chave;
        public mxAccessPeriodList(string ip,string chave)
        {
            this._ip = ip;
            this._chave = chave;
        }
        /// <summary>
        /// Newtonsoft uses this constructor when it deserializes a page, and GetAll uses it for its
        /// accumulator. Both leave the address and key null.
        /// </summary>
        public mxAccessPeriodList()
        {
        }
        /// <summary>
        /// PUTs the whole list to the AddAll endpoint and returns the reader's boolean list as
        /// parsed. Its length is not compared with Count. An empty result stands for either an
        /// empty list or a failure of any kind.
        /// </summary>
        public List<bool> AddAll()
        {
            // No request is sent when there is nothing to add.
            if(this.Count == 0)
                return new List<bool>();
                      
            List<bool> ret = null;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/accessperiod/AddAll/?mxsSeckey=" + this._chave));
                // Timeout is in milliseconds, so each request waits up to 30 seconds for its
                // response.
                request.Timeout = 30000;
                request.Method = "PUT";
                // The body has to be written and the request stream closed before GetResponse is
                // called. Otherwise the request is never completed.
                Stream streamWriter = request.GetRequestStream();
                string objJsonString = JsonConvert.SerializeObject(this);
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] data = encoding.GetBytes(objJsonString);
                streamWriter.Write(data, 0, data.Length);
                streamWriter.Flush();
                streamWriter.Close();
                // GetResponse throws WebException for error statuses such as 404 or 500, so those
                // end in the catch block. The status check below only sees responses that did not
                // throw.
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
                // A body of JSON null deserializes to null, and that is mapped to an empty list.
                if (ret == null)
                    return new List<bool>();
                return ret;
                
            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxAccessPeriodList|" + er.ToString(), EventLogEntryType.Error);
                return new List<bool>();
            }
        }
        /// <summary>
        /// Requests pages 0, 1, 2 and so on, appending each page to one result. It continues only
        /// while a page holds exactly 1000 items. With 2500 records the pages hold 1000, 1000 and
        /// 500, so three requests are made. With exactly 2000 records the third request returns an
        /// empty page and ends the loop.
        /// </summary>
        public static mxAccessPeriodList GetAll(string ip, string chave)
        {
            int page = 0;
            mxAccessPeriodList ret = new mxAccessPeriodList();
            mxAccessPeriodList temp = null;
            do
            {
                try
                {
                    WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/accessperiod/All/" + page.ToString() + "?mxsSeckey=" + chave));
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
                        // If the body deserializes to null, AddRange throws ArgumentNullException.
                        // The catch then returns the pages already gathered.
                        temp = JsonConvert.DeserializeObject<mxAccessPeriodList>(resp.ReadToEnd());
                        ret.AddRange(temp);
                    }
                }
                catch (Exception er)
                {
                    MioApplicationBase.Log("mxAccessPeriodList|" + er.ToString(), EventLogEntryType.Error);
                    // A failure on a later page still returns the earlier pages, so the result can
                    // be partial without any sign of it.
                    return ret;
                }

                page++;
            } while (temp != null && temp.Count == 1000);

            return ret;
        }
        /// <summary>
        /// POSTs the list and returns true only when the reply holds as many ids as there are
        /// items. The ids are only counted and are not written back into the items. With no items
        /// it still sends "[]" and returns true if the reply is an empty array.
        /// </summary>
        public bool InsertAll()
        {
            List<long> ret = null;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/accessperiod/?mxsSeckey=" + this._chave));
                request.Timeout = 30000;
                request.Method = "POST";
                Stream streamWriter = request.GetRequestStream();
                string objJsonString = JsonConvert.SerializeObject(this);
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
                MioApplicationBase.Log("mxAccessPeriodList|" + er.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
        /// <summary>
        /// PUTs the list to the same URL that InsertAll uses, with a different method. It returns
        /// true when the reply has one boolean per item. The booleans are not examined, so
        /// [false,false] for two items still counts as success.
        /// </summary>
        public bool UpdateAll()
        {
            List<bool> ret = null;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/accessperiod/?mxsSeckey=" + this._chave));
                request.Timeout = 30000;
                request.Method = "PUT";
                Stream streamWriter = request.GetRequestStream();
                string objJsonString = JsonConvert.SerializeObject(this);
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
                MioApplicationBase.Log("mxAccessPeriodList|" + er.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
    }
}
