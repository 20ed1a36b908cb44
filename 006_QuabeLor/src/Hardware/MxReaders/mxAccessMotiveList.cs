/*
 * Collects every access motive from the device by requesting numbered pages of the REST list
 * endpoint until a page comes back short. It then answers id-to-description lookups over the
 * gathered items. A network or parse failure stops the paging, logs the exception and hands back
 * whatever pages were already added.
 */
#region IMPORTS
using System;
using System.Collections.Generic;
using QuabeLor.Applications;
using System.Net;
using System.IO;
using System.Diagnostics;
using Newtonsoft.Json;
#endregion

namespace QuabeLor.Hardware.MxReaders
{
    public class mxAccessMotiveList : List<mxAccessMotive>
    {
        #region VARIABLES
        private string _ip;
        private string _chave;
        #endregion

        #region CONSTRUCTORS
        public mxAccessMotiveList(string ip, string chave)
        {
            _ip = ip;
            _chave = chave;
        }
        public mxAccessMotiveList()
        {
        }
        #endregion

        #region METHODS
        public static mxAccessMotiveList GetAll(string ip, string chave)
        {
            int _pagina = 0;
            mxAccessMotiveList _list = new mxAccessMotiveList();
            mxAccessMotiveList _reads = null;

            do
            {
                try
                {
                    System.Net.WebRequest wr = System.Net.WebRequest.CreateDefault(new Uri("http://" + ip + "/rest/index.php/accessmotive/All/" + _pagina.ToString() + "?mxsSeckey=" + chave));
                    wr.Timeout = 30000;
                    wr.Method = "GET";
                    System.Net.WebResponse wres = wr.GetResponse();
                    if (wres == null) return _list;

                    System.Net.HttpWebResponse response = wres as System.Net.HttpWebResponse;

                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                        return _list;

                    using (TextReader tr = new StreamReader(response.GetResponseStream(), true))
                    {
                        // A JSON null body makes AddRange throw, so the catch ends the loop and
                        // returns the items gathered so far.
                        _reads = JsonConvert.DeserializeObject<mxAccessMotiveList>(tr.ReadToEnd());
                        _list.AddRange(_reads);
                    }
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log("mxAccessMotiveList|" + ex.ToString(), EventLogEntryType.Error);
                    return _list;
                }

                // A full page of 1000 asks for the next one: 2500 records take pages 0, 1 and 2
                // (1000, 1000 and 500), while exactly 2000 needs a third request that returns an
                // empty page.
                _pagina++;
            } while (_reads != null && _reads.Count == 1000);

            return _list;
        }

        /// <summary>
        /// Linear search for the first item whose id equals p; when none matches, the number comes
        /// back as text, so an unknown id 7 yields "7".
        /// </summary>
        public string GetMotivo(int p)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].id == p)
                    return this[i].description;
            }

            return p.ToString();
        }
        #endregion
    }
}
