/*
 * Multibanco payment settings kept as a ParameterClass, with all flags off and all numbers zero by
 * default. The choice of API payment service is stored as a plain int and exposed through the
 * APIPagamentoTipos enum. This way the field keeps a simple numeric form while callers work with
 * named values.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications.Configs;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros do multibanco (MioApplication.SIGE.Params.Multibanco).
    /// </summary>
    public class Sige3MultibancoParameters : ParameterClass
    {
        private bool _UsaSistemaMultibanco;
        private bool _UsaSistemaManual;
        private bool _MBGeraReferenciaFactura;
        private int _Entidade;
        /// <summary>
        /// Kept as an int and cast on every get and set. An int with no matching enum member is
        /// returned as that raw value and is not rejected.
        /// </summary>
        private int _APIPagamentoTipos;
        private int _IdentificacaoInstituicaoOrigem;

        [ParameterDescription("Usar o sistema multibanco")]
        public bool UsaSistemaMultibanco { get { return _UsaSistemaMultibanco; } set { _UsaSistemaMultibanco = value; } }

        [ParameterDescription("Usar o sistema manual")]
        public bool UsaSistemaManual { get { return _UsaSistemaManual; } set { _UsaSistemaManual = value; } }

        [ParameterDescription("Gerar referência multibanco nas facturas")]
        public bool MBGeraReferenciaFactura { get { return _MBGeraReferenciaFactura; } set { _MBGeraReferenciaFactura = value; } }

        [ParameterDescription("Entidade")]
        public int Entidade { get { return _Entidade; } set { _Entidade = value; } }

        [ParameterDescription("Identificação da instituição de origem")]
        public int IdentificacaoInstituicaoOrigem { get { return _IdentificacaoInstituicaoOrigem; } set { _IdentificacaoInstituicaoOrigem = value; } }

        [ParameterDescription("Serviço de pagamentos por API")]
        public APIPagamentoTipos APIPagamentoTipos { get { return (APIPagamentoTipos)_APIPagamentoTipos; } set { _APIPagamentoTipos = (int)value; } }
    }
}
