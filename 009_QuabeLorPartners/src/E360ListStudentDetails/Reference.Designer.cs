namespace QuabeLor.Partners.E360ListStudentDetails {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public enum FuncionarioTipoFuncionario {
        
        /// <remarks/>
        DOC,
        
        /// <remarks/>
        OPE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public enum HorarioDiaSemana {
        
        /// <remarks/>
        SEG,
        
        /// <remarks/>
        TER,
        
        /// <remarks/>
        QUA,
        
        /// <remarks/>
        QUI,
        
        /// <remarks/>
        SEX,
        
        /// <remarks/>
        SAB,
        
        /// <remarks/>
        DOM,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public enum PessoaAutorizacoesTipoRelacao {
        
        /// <remarks/>
        PAI,
        
        /// <remarks/>
        MAE,
        
        /// <remarks/>
        AVOMasculino,
        
        /// <remarks/>
        AVOFeminino,
        
        /// <remarks/>
        IRMAO,
        
        /// <remarks/>
        IRMA,
        
        /// <remarks/>
        TIO,
        
        /// <remarks/>
        TIA,
        
        /// <remarks/>
        TUTOR,
        
        /// <remarks/>
        OUTRO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public enum EncarregadoEducacaoTipoRelacao {
        
        /// <remarks/>
        PAI,
        
        /// <remarks/>
        MAE,
        
        /// <remarks/>
        AVOMasculino,
        
        /// <remarks/>
        AVOFeminino,
        
        /// <remarks/>
        IRMAO,
        
        /// <remarks/>
        IRMA,
        
        /// <remarks/>
        TIO,
        
        /// <remarks/>
        TIA,
        
        /// <remarks/>
        TUTOR,
        
        /// <remarks/>
        OUTRO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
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
        
        /// <remarks/>
        IC,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void DetalheDadosAlunoCompletedEventHandler(object sender, DetalheDadosAlunoCompletedEventArgs e);
}
