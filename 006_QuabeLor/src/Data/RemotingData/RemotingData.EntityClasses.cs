namespace QuabeLor.Data.RemotingData
{
using System.Data.Common;
using System.Windows.Forms;
using QuabeLor.Data;
using reports = QuabeLor.Data.Reports;
using System.Linq.Expressions;

    /// <summary>
    /// IMio (ICaltevia) By Ref Obj Proxy
    /// </summary>
    public interface IMioByRefProxy
    {
        /// <summary>
        /// Gets or sets the instance.
        /// </summary>
        /// <value>The instance.</value>
        object Instance { get; set; }

    }
}
