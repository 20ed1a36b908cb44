/*
 * Builds the query string for the accounts web service from a filter object and defines the shapes
 * its replies are read into. buildParametersString turns WSParameters into an encoded query, and
 * buildCompleteUrl puts the base URL in front. WSResponse holds the decoded JSON body; WSResult
 * wraps it with a transport error flag and message.
 */
namespace QuabeLor.Partners.TORSARIO.SELVIRIAAccounts {
    using System;
    using System.Collections.Specialized;
    using System.Text;
    using System.Web;

    public class WSParameters {
        public string Branch { get; set; }
        public string UID { get; set; }
        public string State { get; set; }
        public string Organic_Unit { get; set; }
        public DateTime Updated_date_begin { get; set; }
        public DateTime Updated_date_end { get; set; }
        public int Page { get; set; }

        /// <summary>
        /// The query is appended as-is, so baseURL should end before any query. A null apiKey drops
        /// the api_key pair.
        /// </summary>
        internal static string buildCompleteUrl(string baseURL, string apiKey, WSParameters parametros) {
            StringBuilder BaseUrl = new StringBuilder();
            BaseUrl.Append(baseURL);
            BaseUrl.Append(buildParametersString(apiKey, parametros));
            return BaseUrl.ToString();
        }

        /// <summary>
        /// Keeps insertion order, drops null or empty values, and URL-encodes each pair. The
        /// trailing "&amp;" is removed and "?" is put in front. Dates and page always produce text,
        /// so the result is never empty. Example: key "k", state "active" and page 2 give
        /// ?api_key=k&amp;state=active&amp;updated_date_begin=…&amp;page=2.
        /// </summary>
        public static string buildParametersString(string apiKey, WSParameters parametros) {
            var dateFormat = "yyyy-MM-dd HH:mm:ss";

            NameValueCollection par = new NameValueCollection
            {
                { "api_key", apiKey},
                { "branch", parametros.Branch},
                { "uid", parametros.UID},
                { "state", parametros.State},
                { "organic_unit", parametros.Organic_Unit},
                { "updated_date_begin", parametros.Updated_date_begin.ToString(dateFormat)},
                { "updated_date_end", parametros.Updated_date_end.ToString(dateFormat)},
                { "page", Convert.ToString(parametros.Page)}
            };

            StringBuilder b = new StringBuilder();
            foreach (string key in par.AllKeys) {
                string value = par[key];
                if (value != null && value != string.Empty) {
                    b.Append(string.Format("{0}={1}", HttpUtility.UrlEncode(key), HttpUtility.UrlEncode(value)));
                    b.Append("&");
                }
            }
            if (b.Length > 0) {
                b.Insert(0, "?");
                b.Remove((b.Length - 1), 1);
            }

            return b.ToString();
        }
    }

    public class WSResponse {
        public QuabeLor.Partners.TORSARIO.SELVIRIAAccounts.Models.Result result { get; set; }
        public string error { get; set; }
    }

    public class WSResult {
        public bool ErrorOcurred { get; set; }
        public string ErrorMessage { get; set; }
        public WSResponse WSResponse { get; set; }
    }
}
