/*
 * Holds a batch of last-access records and moves them to and from the lastaccess REST endpoint in
 * bulk. GetAll pages through the service 1000 records at a time, InsertAll posts the whole list in
 * one request, and UpdateAll sends it in PUT requests of up to 100 records. InsertAll and
 * UpdateAll use the address and key given to the two-argument constructor, while GetAll builds its
 * result with the empty one. Exceptions are logged and reported as a partial list, false or an
 * empty list.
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
    public class mxLastAccessList : List<mxLastAccess>
    {
        /// <summary>
        /// Used only by InsertAll and UpdateAll; lists built by GetAll or by deserialization leave
        /// them unset, and the items inside are not given them either.
        /// </summary>
        private string _ip;
        private string _chave;

        public mxLastAccessList(string ip, string chave)
        {
            _ip = ip;
            _chave = chave;
        }

        public mxLastAccessList()
        {
        }

        public static mxLastAccessList GetAll(string ip, string chave)
        {
            // offset is a page number rather than an item index: it goes up by one per request.
            int offset = 0;
            mxLastAccessList l = new mxLastAccessList();
            mxLastAccessList t = null;
            do
            {
                try
                {
                    WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/lastaccess/All/" + offset.ToString() + "?mxsSeckey=" + chave));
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
                        // logs it and returns what was gathered so far.
                        t = JsonConvert.DeserializeObject<mxLastAccessList>(reader.ReadToEnd());
                        l.AddRange(t);
                    }
                }
                catch (Exception ex)
                {
                    QuabeLor.Applications.MioApplicationBase.Log("mxLastAccessList|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    // A failure on a later page returns the earlier pages, so the return value
                    // alone does not tell a partial result from a complete one.
                    return l;
                }
                offset++;
            } while (t != null && t.Count == 1000);
            return l;
        }

        public bool InsertAll()
        {
            List<long> ret = null;
            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/lastaccess/?mxsSeckey=" + _chave));
                request.Timeout = 30 * 1000;
                request.Method = "POST";

                Stream dataStream = request.GetRequestStream();
                // The whole list serializes as one JSON array of {refUser, time} objects, sent in
                // a single request with no batching.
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
                    ret = JsonConvert.DeserializeObject<List<long>>(reader.ReadToEnd());
                }
                if (null == ret)
                    return false;

                // Succeeds when the service returns as many ids as records were sent; the ids are
                // not written back onto the items.
                return ret.Count == this.Count;
            }
            catch (Exception ex)
            {
                QuabeLor.Applications.MioApplicationBase.Log("mxLastAccessList|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }


        }

        public List<bool> UpdateAll()
        {
            if (this.Count == 0)
                return new List<bool>();

            List<bool> ret = null;
            List<bool> b = new List<bool>();
            // Batches of 100: for 250 records, i runs 0, 100, 200 with n = 100, 100, 50.
            for (int i = 0; i < this.Count; i += 100)
            {
                int n = 100;
                if (this.Count - i < 100)
                    n = this.Count - i;
                List<mxLastAccess> l = this.GetRange(i, n);
                try
                {
                    WebRequest request = WebRequest.CreateDefault(new Uri("http://" + _ip + "/rest/index.php/lastaccess/?mxsSeckey=" + _chave));
                    request.Timeout = 30 * 1000;
                    request.Method = "PUT";

                    Stream dataStream = request.GetRequestStream();
                    // Only the current batch is serialized, not the whole list.
                    string json = JsonConvert.SerializeObject(l);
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
                    // Flags are appended in batch order, so b follows the list order as long as
                    // each batch returns one flag per record.
                    b.AddRange(ret);
                }
                catch (Exception ex)
                {
                    QuabeLor.Applications.MioApplicationBase.Log("mxLastAccessList|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    // A failure in any batch discards the flags of batches already sent and
                    // returns an empty list, although those earlier requests have already reached
                    // the service.
                    return new List<bool>();
                }

            }
            return b;
        }
    }
}
