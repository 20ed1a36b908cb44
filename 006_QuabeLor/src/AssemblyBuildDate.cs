/*
 * Attribute whose constructor parses a date string with MioConv.ToDate into BuildDate.
 */
using System;

namespace QuabeLor
{
    public class AssemblyBuildDate: Attribute
    {
        public AssemblyBuildDate(string date)
        {
            BuildDate = MioConv.ToDate(date, "-", "dmy");
        }

        public DateTime BuildDate { get; set; }
    }
}
