/*
 * Collects named, typed value descriptors for one import/export line, appended in the order
 * AddField is called.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.DTS
{
    public class ImportExportLine
    {
        private List<ImportExportValue> _Values;

        public ImportExportLine()
        {
            _Values = new List<ImportExportValue>();
        }

        public void AddField(string Name, Type type)
        {
            _Values.Add(new ImportExportValue(Name, type));
        }
    }
}
