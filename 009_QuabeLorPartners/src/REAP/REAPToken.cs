/*
 * Shape of the token endpoint's JSON reply. GetToken reads access_token and expires_in, and treats
 * a non-empty error as a failure.
 */
namespace QuabeLor.Partners.REAP
{
    public class REAPToken
    {
        public string access_token { get; set; }
        /// <summary>
        /// A lifetime in seconds, added to the current time to get the cached expiry.
        /// </summary>
        public int expires_in { get; set; }
        public string token_type { get; set; }
        public string scope { get; set; }
        public string error { get; set; }
    }
}
