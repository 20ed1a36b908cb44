/*
 * Represents one weekly access period, with a weekday, begin and end time strings and a group
 * reference, and reads, creates, changes and deletes it on the device's REST service. GetByID
 * copies the host and key onto the object it returns, and Insert, Update and Delete send their
 * requests to those stored values. An instance must therefore come from GetByID or the
 * two-argument constructor before those calls. Insert and Update send the object serialized by
 * Json.NET, which writes public properties only, so the stored host and key never enter the body.
 * Every method logs exceptions and answers failure with null or false instead of throwing.
 */
#region IMPORTS
using System;
using System.Text;
using QuabeLor.Applications;
using System.Net;
using System.IO;
using System.Diagnostics;
using Newtonsoft.Json;
#endregion

namespace QuabeLor.Hardware.MxReaders
{
    public class mxAccessPeriod
    {
        #region VARIABLES
        /// <summary>
        /// Target host and key reused by the instance methods; they are set only by the
        /// two-argument constructor and GetByID.
        /// </summary>
        private string _ip;
        private string _chave;
        #endregion

        #region CONSTRUCTORS
        public mxAccessPeriod(string ip, string chave)
        {
            _ip = ip;
            _chave = chave;
        }
        public mxAccessPeriod()
        {
        }
        #endregion

        #region PROPERTIES
        public long id { get; set; }
        public int weekDay { get; set; }
        /// <summary>
        /// Passed through as the JSON strings the service sends and expects; no parsing or check
        /// happens here.
        /// </summary>
        public string beginTime { get; set; }
        public string endTime { get; set; }
        public long refGroup { get; set; }
        #endregion

        #region METHODS
        public static mxAccessPeriod GetByID(string ip, string chave, int id)
        {
            mxAccessPeriod period = null;
            try
            {
                System.Net.WebRequest wr = System.Net.WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/accessperiod/" + id.ToString() + "?mxsSeckey=" + chave));
                wr.Timeout = 30000;
                wr.Method = "GET";
                System.Net.WebResponse wres = wr.GetResponse();
                if (wres == null) return null;

                System.Net.HttpWebResponse response = wres as System.Net.HttpWebResponse;

                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    return null;

                using (TextReader tr = new StreamReader(response.GetResponseStream(), true))
                {
                    period = JsonConvert.DeserializeObject<mxAccessPeriod>(tr.ReadToEnd());
                }
                // The reply has no host or key, and Json.NET leaves private fields alone by
                // default, so they are set here for later Delete, Insert or Update calls.
                if (period != null)
                {
                    period._ip = ip;
                    period._chave = chave;
                }
                return period;
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("mxAccessPeriod|" + ex.ToString(), EventLogEntryType.Error);
                return null;
            }
        }
        public bool Delete()
        {
            bool _ret = false;
            try
            {
                // The record is chosen by the id in the path, and a reply body of true or false
                // becomes the result.
                System.Net.WebRequest wr = System.Net.WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/accessperiod/" + id.ToString() + "?mxsSeckey=" + this._chave));
                wr.Timeout = 30000;
                wr.Method = "DELETE";
                System.Net.WebResponse wres = wr.GetResponse();

                if (wres == null) return false;
                System.Net.HttpWebResponse response = wres as System.Net.HttpWebResponse;
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    return false;

                using (TextReader tr = new StreamReader(response.GetResponseStream(), true))
                {
                    _ret = JsonConvert.DeserializeObject<bool>(tr.ReadToEnd());
                }
                return _ret;
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("mxAccessPeriod|" + ex.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
        public bool Insert()
        {
            long _ret = 0;
            try
            {
                // No id goes in the path: the service gets the whole record from the body, id
                // included.
                System.Net.WebRequest wr = System.Net.WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/accessperiod/?mxsSeckey=" + this._chave));
                wr.Timeout = 30000;
                wr.Method = "POST";

                // The request stream has to be written and closed before GetResponse is called, so
                // these steps cannot be reordered.
                Stream requestStream = wr.GetRequestStream();
                string json = JsonConvert.SerializeObject(this);
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] post = encoding.GetBytes(json);
                requestStream.Write(post, 0, post.Length);
                requestStream.Flush();
                requestStream.Close();

                System.Net.WebResponse wres = wr.GetResponse();

                if (wres == null) return false;
                System.Net.HttpWebResponse response = wres as System.Net.HttpWebResponse;
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    return false;

                using (TextReader tr = new StreamReader(response.GetResponseStream(), true))
                {
                    // The reply is the new id: "42" sets id to 42 and returns true, while "0" also
                    // overwrites id with 0 and returns false.
                    _ret = JsonConvert.DeserializeObject<long>(tr.ReadToEnd());
                }
                this.id = _ret;
                return _ret > 0;
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("mxAccessPeriod|" + ex.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
        public bool Update()
        {
            bool _ret = false;
            try
            {
                // Same target as Insert but sent with PUT; the record to change is identified by
                // the id inside the serialized body, and a reply body of true or false is the
                // result.
                System.Net.WebRequest wr = System.Net.WebRequest.CreateDefault(new Uri("http://" + this._ip + "/rest/index.php/accessperiod/?mxsSeckey=" + this._chave));
                wr.Timeout = 30000;
                wr.Method = "PUT";

                Stream requestStream = wr.GetRequestStream();
                string json = JsonConvert.SerializeObject(this);
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] post = encoding.GetBytes(json);
                requestStream.Write(post, 0, post.Length);
                requestStream.Flush();
                requestStream.Close();

                System.Net.WebResponse wres = wr.GetResponse();

                if (wres == null) return false;
                System.Net.HttpWebResponse response = wres as System.Net.HttpWebResponse;
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    return false;

                using (TextReader tr = new StreamReader(response.GetResponseStream(), true))
                {
                    _ret = JsonConvert.DeserializeObject<bool>(tr.ReadToEnd());
                }
                return _ret;
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("mxAccessPeriod|" + ex.ToString(), EventLogEntryType.Error);
                return false;
            }
        }
        #endregion
    }
}
