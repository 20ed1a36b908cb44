/*
 * Shapes of one transaction record in the JSON list that the transactions endpoint returns. The
 * client uses rvm, id, deposit, user_id and created; rvm is looked up as an RVM serial number and
 * id is checked for duplicates per RVM.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Partners.REAP.REAPTransaction
{
    public class Transaction
    {
        public string rvm { get; set; }
        public int id { get; set; }
        /// <summary>
        /// Declared as object, so any JSON value type is accepted here without a conversion error.
        /// </summary>
        public object barcode { get; set; }
        public DateTime first_bottle_time { get; set; }
        public DateTime end_time { get; set; }
        /// <summary>
        /// Kept as a string and parsed later with the invariant culture when the amount is booked.
        /// </summary>
        public string deposit { get; set; }
        public string currency { get; set; }
        public string user_id { get; set; }
        public List<TransactionContainer> containers { get; set; }
        /// <summary>
        /// Becomes the cursor value once the transaction is committed.
        /// </summary>
        public DateTime created { get; set; }
        public string payment_method { get; set; }
    }

    public class TransactionContainer
    {
        public string ean { get; set; }
        public int count { get; set; }
        public double weight { get; set; }
        public int material { get; set; }
    }
}
