namespace QuabeLor.Partners.E360ListStudentCodes {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.novabase.pt/Caravela/Oracle/Header")]
    public enum status {
        
        /// <remarks/>
        SUCCESS,
        
        /// <remarks/>
        ERROR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/ListarCodigosAlunos")]
    public enum IdentificacaoTipoDocumento {
        
        /// <remarks/>
        BI,
        
        /// <remarks/>
        CC,
        
        /// <remarks/>
        PP,
        
        /// <remarks/>
        AR,
        
        /// <remarks/>
        OU,
        
        /// <remarks/>
        CP,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void ListarCodigosAlunosCompletedEventHandler(object sender, ListarCodigosAlunosCompletedEventArgs e);
}
