/*
 * Describes one access motive record, with a numeric id, a code and a description, and loads a
 * single record by id from a device's REST service over plain HTTP, parsing the JSON reply with
 * Json.NET. Any failure along the way yields null instead of an exception, and thrown exceptions
 * are written to the application log with the class name as prefix.
 */
#region IMPORTS
using System;
using QuabeLor.Applications;
using System.Net;
using System.IO;
using System.Diagnostics;
using Newtonsoft.Json;
#endregion

namespace QuabeLor.Hardware.MxReaders
{
    public class mxAccessMotive
    {
        #region VARIABLES
        private string _ip;
        private string _chave;
        #endregion

        #region CONSTRUCTORS
        public mxAccessMotive(string ip, string chave)
        {
            _ip = ip;
            _chave = chave;
        }
        public mxAccessMotive()
        {
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Filled by Json.NET, which matches these names against the reply's JSON property names
        /// without regard to case.
        /// </summary>
        public long id { get; set; }
        public int code { get; set; }
        public string description { get; set; }
        #endregion

        #region METHODS
        public static mxAccessMotive GetByID(string ip, string chave, int id)
        {
            mxAccessMotive period = null;
            try
            {
                // The ip text is pasted straight into the authority, so it may carry a port; the
                // key goes in the mxsSeckey query parameter.
                System.Net.WebRequest wr = System.Net.WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/accessmotive/" + id.ToString() + "?mxsSeckey=" + chave));
                wr.Timeout = 30000;
                wr.Method = "GET";
                System.Net.WebResponse wres = wr.GetResponse();
                if (wres == null) return null;

                System.Net.HttpWebResponse response = wres as System.Net.HttpWebResponse;

                // HttpWebRequest raises error statuses as a WebException, which the catch handles,
                // so this check only turns other success codes into null.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    return null;

                using (TextReader tr = new StreamReader(response.GetResponseStream(), true))
                {
                    period = JsonConvert.DeserializeObject<mxAccessMotive>(tr.ReadToEnd());
                }
                return period;
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("mxAccessMotive|" + ex.ToString(), EventLogEntryType.Error);
                return null;
            }
        }
        #endregion
    }
}
