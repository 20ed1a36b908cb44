/*
 * Reads access-log records from the reader in pages and gathers them into one list. The three
 * static methods share one loop. Each requests page 0, appends the deserialized page, and asks for
 * the next page only while the last one held exactly 1000 records. They differ only in the path:
 * no filter, an id segment, or two date segments. Any failure stops the loop and returns what was
 * gathered, after logging a thrown exception.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using QuabeLor.Applications;
using System.Diagnostics;
namespace QuabeLor.Hardware.MxReaders
{
    public class mxLogAccessList : List<mxLogAccess>
    {
        public mxLogAccessList()
        {
        }
        /// <summary>
        /// With 1500 records, page 0 holds 1000 and page 1 holds 500, so the loop stops after two
        /// requests.
        /// </summary>
        public static mxLogAccessList GetAll(string ip, string chave)
        {
            int page = 0;
            mxLogAccessList ret = new mxLogAccessList();
            mxLogAccessList temp = null;
            do
            {
                try
                {
                    WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/logaccess/All/" + page.ToString() + "?mxsSeckey=" + chave));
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
                        // A null page makes AddRange throw, and the catch returns the records from
                        // earlier pages.
                        temp = JsonConvert.DeserializeObject<mxLogAccessList>(resp.ReadToEnd());
                        ret.AddRange(temp);
                    }
                }
                catch (Exception er)
                {
                    MioApplicationBase.Log("mxLogAccessList|" + er.ToString(), EventLogEntryType.Error);
                    // A failure here hands back the pages already read, so the caller may get a
                    // partial list with no sign of it.
                    return ret;
                }

                page++;
            } while (temp != null && temp.Count == 1000);

            return ret;
        }
        /// <summary>
        /// The id goes before the page number in the path. With id 500 the first request asks for
        /// ListByLastID/500/0, then ListByLastID/500/1 if that page was full.
        /// </summary>
        public static mxLogAccessList GetListByLastID(string ip, string chave, long id)
        {
            int page = 0;
            mxLogAccessList ret = new mxLogAccessList();
            mxLogAccessList temp = null;
            do
            {
                try
                {
                    WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/logaccess/ListByLastID/" + id.ToString() + "/" + page.ToString() + "?mxsSeckey=" + chave));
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
                        temp = JsonConvert.DeserializeObject<mxLogAccessList>(resp.ReadToEnd());
                        ret.AddRange(temp);
                    }
                }
                catch (Exception er)
                {
                    // As in GetAll, a failure returns the records gathered before it.
                    MioApplicationBase.Log("mxLogAccessList|" + er.ToString(), EventLogEntryType.Error);
                    return ret;
                }

                page++;
            } while (temp != null && temp.Count == 1000);

            return ret;
        }
        /// <summary>
        /// Pages through the records the reader lists for this period, page numbers starting at 0.
        /// </summary>
        public static mxLogAccessList GetListByPeriodo(string ip, string chave, DateTime datai, DateTime dataf)
        {
            int page = 0;
            mxLogAccessList ret = new mxLogAccessList();
            mxLogAccessList temp = null;
            do
            {
                try
                {
                    // The two dates are formatted by MioConv.DataToMXReader and joined as path
                    // segments, start date first. The formatted text is inserted without escaping,
                    // so it has to be valid inside a URL path.
                    WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/logaccess/ListByPeriodo/" + MioConv.DataToMXReader(datai) + "/" + MioConv.DataToMXReader(dataf) + "/" + page.ToString() + "?mxsSeckey=" + chave));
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
                        temp = JsonConvert.DeserializeObject<mxLogAccessList>(resp.ReadToEnd());
                        ret.AddRange(temp);
                    }
                }
                catch (Exception er)
                {
                    MioApplicationBase.Log("mxLogAccessList|" + er.ToString(), EventLogEntryType.Error);
                    // Returns the records read before the failure, so the result can be partial.
                    return ret;
                }

                page++;
            } while (temp != null && temp.Count == 1000);

            return ret;
        }
    }
}
