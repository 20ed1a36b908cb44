using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// Ligações da aplicação lidas da secção Connections do .config (ArrayOfConnectionStringSetting).
    /// </summary>
    [XmlRoot("ArrayOfConnectionStringSetting")]
    public class AppConnectionStrings : List<ConnectionStringSetting>
    {
    }
}
