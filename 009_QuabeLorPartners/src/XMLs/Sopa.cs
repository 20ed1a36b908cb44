namespace QuabeLor.Partners.XMLs
{
    /// <summary>
    /// Classe que representa a estrutura do ficheiro XML com os menus para a opção SOPA
    /// </summary>
    [System.Serializable]
    public class Sopa
    {
        /// <summary> Código para identificar as ementas</summary>
        [System.Xml.Serialization.XmlAttribute("ID")]
        public string ID { get; set; }

        /// <summary> Nome da ementa</summary>
        [System.Xml.Serialization.XmlText()]
        public string Text { get; set; }
    }
}
