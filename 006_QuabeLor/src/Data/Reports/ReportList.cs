/*
 * Read-only collection of ReportLines, built by reading a reader to its end and closing it.
 * GetAsLista returns a new mutable list holding the same line objects.
 */
using System.Collections.Generic;
using System.Data;

namespace QuabeLor.Data.Reports
{
    public class ReportList:System.Collections.ObjectModel.ReadOnlyCollection<ReportLine>
    {
        /// <summary>
        /// Items is the list passed to the base constructor, so adding to it fills the read-only
        /// view.
        /// </summary>
        public ReportList(IDataReader reader):base(new List<ReportLine>())
        {
            while(reader.Read())
            {
                Items.Add(new ReportLine(reader));
            }
            reader.Close();
        }

       public List<ReportLine>GetAsLista()
        {
           List<ReportLine> Lista= new List<ReportLine>();
           Lista.AddRange(this);
           return Lista;
        }

    }
}
