using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace QuabeLor.Partners.BRATERIA
{
    /// <summary>
    /// REST client of the BRATERIA user service: one GET per page, with basic authentication,
    /// answering a JSON array of users. An empty array ends the paging.
    /// </summary>
    public class BRATERIA_REST
    {
        private readonly string username;
        private readonly string password;

        public BRATERIA_REST(string username, string password)
        {
            this.username = username;
            this.password = password;
        }

        /// <summary>
        /// Users changed since data (yyyyMMddHHmmss), page counted from 1.
        /// </summary>
        public List<USER_BRATERIA> GetResult(int page, string data, string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url + "?page=" + page + "&date=" + Uri.EscapeDataString(data));
            request.Method = "GET";
            request.Accept = "application/json";
            request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return JsonConvert.DeserializeObject<List<USER_BRATERIA>>(reader.ReadToEnd()) ?? new List<USER_BRATERIA>();
            }
        }
    }
}
