/*
 * Shapes of the JSON that the RVM endpoint returns, filled by Newtonsoft.Json, which matches these
 * snake_case property names to the JSON keys. The client reads only serial_number and name, and
 * the nested bin and status objects are deserialized but not used by it.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Partners.REAP.REAPRVM
{
    public class RVM
    {
        public string serial_number { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string zip_code { get; set; }
        public string city { get; set; }
        public int country_code { get; set; }
        public DateTime last_contact { get; set; }
        public DateTime last_customer { get; set; }
        public DateTime last_db_sync { get; set; }
        /// <summary>
        /// Filled from a nested JSON object holding a code, text, extra data and a timestamp.
        /// </summary>
        public RVMStatus status { get; set; }
        /// <summary>
        /// One entry per bin in the JSON array. It stays null if the key is missing from the reply.
        /// </summary>
        public List<RVMBin> bins { get; set; }
        public string detail { get; set; }
    }

    public class RVMBin
    {
        public string number { get; set; }
        public string type { get; set; }
        public DateTime last_emptied { get; set; }
        public DateTime last_full { get; set; }
        public bool is_full { get; set; }
        public int containers { get; set; }
    }

    public class RVMStatus
    {
        public int code { get; set; }
        public string text { get; set; }
        public string extra { get; set; }
        public DateTime timestamp { get; set; }
    }

}
