/*
 * Reads a custom configuration section by deserializing its ArrayOfConnectionStringSetting
 * element, found under a Connections root, into an AppConnectionStrings object.
 */
using System;
using System.Xml;
using System.Configuration;
using System.Xml.XPath;
using System.Xml.Serialization;

namespace QuabeLor.Applications.Configs
{
    public class ConfigSectionHandler: IConfigurationSectionHandler
    {
        public ConfigSectionHandler()
        {
        }
        public object Create(object parent, object configContext, XmlNode section)
        {
            try
            {

                XPathNavigator navigate = section.CreateNavigator();

                string typeStr = (string)navigate.Evaluate("string(@type)");
                Type t = Type.GetType(typeStr);
 
                // The XPath starts with a slash, so it is resolved from the document root and not
                // from the section node; if nothing matches, the navigator is null and the next
                // call throws.
                XPathNavigator nodeNavigator = navigate.SelectSingleNode("/Connections/ArrayOfConnectionStringSetting");

                XmlReader reader = nodeNavigator.ReadSubtree();        
                XmlSerializer ser = new XmlSerializer(typeof(AppConnectionStrings));

                return ser.Deserialize(reader);
            } catch {
                return null;
            }
        }
    }
}
