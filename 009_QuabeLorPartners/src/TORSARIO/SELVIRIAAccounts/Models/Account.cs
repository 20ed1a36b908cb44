/*
 * Holds one account record (personal data, identity documents and organic units) and a paging
 * wrapper whose GetAccounts hands back its account list. Account.ToString and OrganicUnit.ToString
 * build a plain multi-line text dump, with the account dump appending each unit's block in list
 * order. Two static helpers convert a serial between text and a number. One reads at most eight
 * hex digits into a long, and the other writes a long back as an even count of uppercase hex
 * digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace QuabeLor.Partners.TORSARIO.SELVIRIAAccounts.Models
{
    /// <summary>
    /// Every scalar value is a string, dates included, so nothing here parses or checks
    /// updated_date, birthday or created_date.
    /// </summary>
    public class Account
    {
        public string updated_date { get; set; }
        public string uid { get; set; }
        /// <summary>
        /// ToString prints only nif and bi from this object; cc is kept but never printed.
        /// </summary>
        public Documents documents { get; set; }
        public string employee_number { get; set; }
        public string gender { get; set; }
        public string postal_code_location { get; set; }
        public string birthday { get; set; }
        public string postal_code { get; set; }
        public string location { get; set; }
        public string full_name { get; set; }
        public string email { get; set; }
        public string address { get; set; }
        public string created_date { get; set; }
        public string nationality { get; set; }
        public string nickname { get; set; }
        public string id_mifare { get; set; }
        public string state { get; set; }
        public List<OrganicUnit> organic_units { get; set; }


        /// <summary>
        /// Requires documents and organic_units to be set, because both are dereferenced without a
        /// check and a null in either makes this call throw.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("--------------Account--------------");
            builder.AppendLine("uid = " + uid);
            builder.AppendLine("full_name = " + full_name);
            builder.AppendLine("email = " + email);
            builder.AppendLine("updated_date = " + updated_date);
            builder.AppendLine("nif = " + documents.nif);
            builder.AppendLine("bi = " + documents.bi);
            builder.AppendLine("employee_number = " + employee_number);
            builder.AppendLine("gender = " + gender);
            builder.AppendLine("postal_code_location = " + postal_code_location);
            builder.AppendLine("birthday = " + birthday);
            builder.AppendLine("postal_code = " + postal_code);
            builder.AppendLine("location = " + location);
            builder.AppendLine("address = " + address);
            builder.AppendLine("created_date = " + created_date);
            builder.AppendLine("nationality = " + nationality);
            builder.AppendLine("nickname = " + nickname);
            builder.AppendLine("id_mifare = " + id_mifare);
            builder.AppendLine("state = " + state);

            // Each OrganicUnit block already ends with a line break, so Append is enough to keep
            // one block per set of lines.
            foreach (OrganicUnit org in organic_units)
            {
                   builder.Append(org.ToString());
            }

            builder.AppendLine("-----------------------------------");
            return builder.ToString();
        }

        /// <summary>
        /// Reads the serial as hex digits in the order written, with no byte reordering, and
        /// returns that value as a long.
        /// </summary>
        public static long SerialToLongNotInvert(string serial)
        {
            // Longer serials are not parsed and give 0, which keeps every parsed result within
            // eight hex digits (at most FFFFFFFF = 4294967295).
            if (serial.Length > 8)
                return 0;

            string temp = serial;
            // Left padding does not change the value: "1A2B" becomes "00001A2B" and parses to
            // 6699. Characters that are not hex digits make Int64.Parse throw a FormatException.
            temp = temp.PadLeft(8, '0');

            return Int64.Parse(temp, System.Globalization.NumberStyles.AllowHexSpecifier);
        }


        /// <summary>
        /// Turns a long back into uppercase hex text, so SerialToLongNotInvert("00001A2B") = 6699
        /// comes back as "1A2B", without the leading zero pairs.
        /// </summary>
        public static string ConvertSerialNotInvert(long value)
        {
            try
            {
                string serial = value.ToString("X");

                // An odd digit count gets one leading zero, so the text always has whole byte
                // pairs: 10 gives "A", then "0A". 6699 gives "1A2B" and stays as it is.
                int module = serial.Length % 2;
                int length = serial.Length;

                if (module != 0)
                    length++;

                serial = serial.PadLeft(length, '0');

                return serial;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }



    public class Documents
    {
        public string cc { get; set; }
        public string bi { get; set; }
        public string nif { get; set; }
    }

    /// <summary>
    /// is_primary is kept as text, not as a bool, and is printed exactly as stored.
    /// </summary>
    public class OrganicUnit
    {
        public string id { get; set; }
        public string description { get; set; }
        public string short_name { get; set; }
        public string is_primary { get; set; }


        /// <summary>
        /// Frames the unit between a header line and a dashed line, and ends with a line break so
        /// that blocks from Account.ToString stack cleanly.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("--------------Organic Unit--------------");
            builder.AppendLine("id = " + id);
            builder.AppendLine("description = " + description);
            builder.AppendLine("short_name = " + short_name);
            builder.AppendLine("is_primary = " + is_primary);
            builder.AppendLine("-----------------------------------");
            return builder.ToString();
        }
    }
    /// <summary>
    /// The count and page fields are kept as received; nothing here checks them against
    /// accounts.Count.
    /// </summary>
    public class Result
    {
        public int number_of_accounts { get; set; }
        public int number_of_pages { get; set; }
        public int number_of_results { get; set; }
        public List<Account> accounts { get; set; }
        public int page { get; set; }


        /// <summary>
        /// Returns the same list object held by result, not a copy, so changes made through it show
        /// in result. A null result throws.
        /// </summary>
        public static IList<Account> GetAccounts(Result result)
        {
            return result.accounts;
           
        }


        
    }
}
