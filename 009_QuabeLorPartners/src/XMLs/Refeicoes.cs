namespace QuabeLor.Partners.XMLs
{
    /// <summary>
    /// Classe para representar os dados de cada refeição
    /// </summary>
    [System.Serializable]
    public class Refeicoes
    {
        /// <summary> Nome da refeição - Almoço / Jantar</summary>
        [System.Xml.Serialization.XmlAttribute("Nome")]
        public string Nome { get; set; }

        /// <summary>Dados da sopa para a refeição</summary>
        public Sopa Sopa { get; set; }

        /// <summary>Dados do prato para a refeição</summary>
        public Prato Prato { get; set; }

        /// <summary>Dados da opção para a refeição</summary>
        public Opção Opção { get; set; }

        /// <summary>Dados do menu para a refeição</summary>
        public Menu_jovem Menu_jovem { get; set; }

        /// <summary>Dados da sobremesa para a refeição</summary>
        public Sobremesa Sobremesa { get; set; }
    }
}
