namespace QuabeLor.Partners.E360ListStudentCodes
{
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/ListarCodigosAlunos")]
    public class ListarCodigosAlunosResponse {
        
        private OperationResult resultadoOperacaoField;
        
        private string[] numerosUnicosAlunosField;
        
        private string chaveSeguinteField;
        
        /// <remarks/>
        public OperationResult ResultadoOperacao {
            get {
                return this.resultadoOperacaoField;
            }
            set {
                this.resultadoOperacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NumeroUnicoAluno", IsNullable=false)]
        public string[] NumerosUnicosAlunos {
            get {
                return this.numerosUnicosAlunosField;
            }
            set {
                this.numerosUnicosAlunosField = value;
            }
        }
        
        /// <remarks/>
        public string ChaveSeguinte {
            get {
                return this.chaveSeguinteField;
            }
            set {
                this.chaveSeguinteField = value;
            }
        }
    }
}
