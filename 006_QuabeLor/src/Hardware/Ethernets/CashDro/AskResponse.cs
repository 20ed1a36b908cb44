/*
 * Plain data shapes that Newtonsoft.Json fills from the machine's askOperation reply. AskResponse
 * holds one Operation, a list of Device entries, two message lists and two error flags.
 * CashDroClient.Ask first reads the outer reply and then deserializes that reply's data string
 * into this type. Almost every field is kept as a string, so callers parse amounts, states and
 * dates themselves.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QuabeLor.Hardware.Ethernets.CashDro
{

    /// <summary>
    /// Each JsonProperty text, not the C# property name, must match the key the machine sends; a
    /// property whose key is absent is left at its default, such as null for the lists.
    /// </summary>
    public class AskResponse
    {
        [JsonProperty("operation")]
        public Operation Operation { get; set; }

        [JsonProperty("devices")]
        public List<Device> Devices { get; set; }

        [JsonProperty("messages")]
        public List<object> Messages { get; set; }

        [JsonProperty("messagesFixed")]
        public List<object> MessagesFixed { get; set; }

        [JsonProperty("withError")]
        public string WithError { get; set; }

        /// <summary>
        /// WithError arrives as text while WithErrorMRX is a bool; a value the serializer cannot
        /// turn into a bool throws, and Ask then returns an error result.
        /// </summary>
        [JsonProperty("withErrorMRX")]
        public bool WithErrorMRX { get; set; }
    }

    public class Device
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("totalin")]
        public string Totalin { get; set; }

        [JsonProperty("totalout")]
        public string Totalout { get; set; }

        /// <summary>
        /// Each element is left untyped, so Newtonsoft hands back JSON token objects that the
        /// caller must inspect.
        /// </summary>
        [JsonProperty("pieces")]
        public List<object> Pieces { get; set; }
    }

    public class Operation
    {
        [JsonProperty("operationid")]
        public string Operationid { get; set; }

        [JsonProperty("batchid")]
        public string Batchid { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("payInProgress")]
        public string PayInProgress { get; set; }

        [JsonProperty("payOutProgress")]
        public string PayOutProgress { get; set; }

        [JsonProperty("total")]
        public string Total { get; set; }

        [JsonProperty("totalin")]
        public string Totalin { get; set; }

        [JsonProperty("totalout")]
        public string Totalout { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("datefinish")]
        public string Datefinish { get; set; }

        [JsonProperty("hourfinish")]
        public string Hourfinish { get; set; }

        [JsonProperty("amountchangenotavailable")]
        public string Amountchangenotavailable { get; set; }

        [JsonProperty("totalrounded")]
        public string Totalrounded { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("posuser")]
        public string Posuser { get; set; }

        [JsonProperty("posid")]
        public string Posid { get; set; }

        /// <summary>
        /// ProgressPartial and ProgressTotal are the only integer fields of Operation; a numeric
        /// string such as "3" still converts, but non-numeric text throws during Ask's second
        /// deserialize.
        /// </summary>
        [JsonProperty("progressPartial")]
        public int ProgressPartial { get; set; }

        [JsonProperty("progressTotal")]
        public int ProgressTotal { get; set; }

        [JsonProperty("aliasid")]
        public string Aliasid { get; set; }

        [JsonProperty("canceled")]
        public string Canceled { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("userName")]
        public string UserName { get; set; }

        [JsonProperty("rfId")]
        public string RfId { get; set; }

        /// <summary>
        /// Typed as object so any JSON value, a number, text or null, is accepted without
        /// conversion.
        /// </summary>
        [JsonProperty("roundValue")]
        public object RoundValue { get; set; }
    }

}
