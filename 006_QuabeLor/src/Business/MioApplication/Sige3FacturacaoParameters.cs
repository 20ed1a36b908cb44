/*
 * Billing switches and references kept as a ParameterClass. Each setting carries a
 * ParameterDescription caption. TemIva starts true and the certificate number starts empty; the
 * rest start at their type defaults.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications.Configs;
using QuabeLor.Business.Planos;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros da facturação (MioApplication.SIGE.Facturacao.Params).
    /// </summary>
    public class Sige3FacturacaoParameters : ParameterClass
    {
        private bool _PermiteValorNegativoProduto;

        [ParameterDescription("Permitir valor negativo nos produtos")]
        public bool PermiteValorNegativoProduto { get { return _PermiteValorNegativoProduto; } set { _PermiteValorNegativoProduto = value; } }

        /// <summary>
        /// Documents carry VAT unless this is switched off.
        /// </summary>
        private bool _TemIva = true;

        [ParameterDescription("Os documentos têm IVA")]
        public bool TemIva { get { return _TemIva; } set { _TemIva = value; } }

        private bool _DocumentosCertificados;

        [ParameterDescription("Documentos emitidos por programa certificado")]
        public bool DocumentosCertificados { get { return _DocumentosCertificados; } set { _DocumentosCertificados = value; } }

        /// <summary>
        /// Starts empty, and assigning null also stores an empty string, so the value read is never
        /// null.
        /// </summary>
        private string _NumeroCertificado = "";

        [ParameterDescription("Número do certificado do programa (impresso nos documentos certificados)")]
        public string NumeroCertificado { get { return _NumeroCertificado; } set { _NumeroCertificado = value ?? ""; } }

        private Plano _PlanoTicket;

        /// <summary>
        /// Holds the Plano entity itself, null until one is set.
        /// </summary>
        [ParameterDescription("Plano dos talões")]
        public Plano PlanoTicket { get { return _PlanoTicket; } set { _PlanoTicket = value; } }
    }
}
