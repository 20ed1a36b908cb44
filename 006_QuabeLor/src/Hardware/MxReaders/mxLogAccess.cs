/*
 * Represents one access-log record read from the reader and fetches a single record by id.
 * Newtonsoft fills the public properties from the reply by name. The class keeps no address or
 * key, so every call passes both in. A non-OK status, a null body or a thrown exception gives
 * null, and a thrown exception is logged first.
 */
using System;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using QuabeLor.Applications;
using System.Diagnostics;

namespace QuabeLor.Hardware.MxReaders
{
    public class mxLogAccess
    {
        public mxLogAccess()
        {
        }

        public long id { get; set; }
        public long refUser { get; set; }
        public string card { get; set; }
        public string time { get; set; }
        public int valid { get; set; }
        public int online { get; set; }
        public int refAccessMotive { get; set; }
        /// <summary>
        /// The id argument is an int, so this call reaches ids up to int.MaxValue even though the
        /// id property is a long.
        /// </summary>
        public static mxLogAccess GetByID(string ip, string chave, int id)
        {
            mxLogAccess ret = null;

            try
            {
                WebRequest request = WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/logaccess/" + id.ToString() + "?mxsSeckey=" + chave));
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
                    ret = JsonConvert.DeserializeObject<mxLogAccess>(resp.ReadToEnd());
                }
                return ret;
            }
            catch (Exception er)
            {
                MioApplicationBase.Log("mxLogAccess|" + er.ToString(), EventLogEntryType.Error);
                return null;
            }
        }
    }
}
