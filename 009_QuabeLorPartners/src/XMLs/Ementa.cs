/*
 * XML serialization shapes for a menu: an Ementa holds repeated Datas elements, each with a Dia
 * attribute and repeated "Refeições" elements read into Refeicoes objects.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuabeLor.Partners.XMLs
{
    [Serializable]
    public class Datas
    {
        [XmlAttribute()]
        public string Dia { get; set; }

        [XmlElement(typeof(Refeicoes), ElementName = "Refeições")]
        public List<Refeicoes> refeicoes { get; set; }
    }

    [Serializable]
    public class Ementa
    {
        [XmlElement(typeof(Datas), ElementName = "Datas")]
        public List<Datas> datas { get; set; }
    }
}
