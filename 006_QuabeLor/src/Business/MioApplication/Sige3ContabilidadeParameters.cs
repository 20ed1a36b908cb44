/*
 * Accounting settings that fill in MioContabilidadeParameters. The base's abstract entity slots
 * for the till and the public client are backed by private fields here. String settings replace
 * null with an empty string. CreateObject hands creation of objects by type to
 * Sige3Parameters.Create.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications.Configs;
using QuabeLor.Applications.Configs.StandartParametersClass;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Data;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros de contabilidade do SIGE (MioApplication.SIGE.Params.Contabilidade).
    /// </summary>
    public class Sige3ContabilidadeParameters : MioContabilidadeParameters
    {
        private IDBEntityBase _Caixa;
        private IDBEntityBase _ClientePublico;
        /// <summary>
        /// Starts at "211" until another prefix is set.
        /// </summary>
        private string _ContaClientePrefix = "211";
        private string _Facturas_com_NIB = "";
        private bool _FechoCaixa_Safebag;
        private bool _ModosPagamentoActivos;
        /// <summary>
        /// NIF validation is on unless it is switched off.
        /// </summary>
        private bool _ValidaNIF = true;
        /// <summary>
        /// Created once here and exposed without a setter, so callers fill and clear this same list
        /// in place.
        /// </summary>
        private List<long> _PlanoSenhas = new List<long>();

        public override object CreateObject(Type type)
        {
            return Sige3Parameters.Create(type);
        }

        /// <summary>
        /// Keeps the till in _Caixa as an untyped IDBEntityBase.
        /// </summary>
        protected override IDBEntityBase AbstractCaixa { get { return _Caixa; } set { _Caixa = value; } }

        /// <summary>
        /// Has no setter. It only reads the typed SerieImpressaoSemIva below, so it changes through
        /// that property.
        /// </summary>
        protected override IDBEntityBase AbstractSerieImpressaoSemIva { get { return SerieImpressaoSemIva; } }

        protected override IDBEntityBase AbstractClientePublico { get { return _ClientePublico; } set { _ClientePublico = value; } }

        /// <summary>
        /// Null is stored as empty, so the getter never returns null.
        /// </summary>
        [ParameterDescription("Prefixo da Conta de Cliente")]
        public override string ContaClientePrefix { get { return _ContaClientePrefix; } set { _ContaClientePrefix = value ?? ""; } }

        [ParameterDescription("Texto das facturas com NIB")]
        public override string Facturas_com_NIB { get { return _Facturas_com_NIB; } set { _Facturas_com_NIB = value ?? ""; } }

        [ParameterDescription("Fecho de caixa com saco de segurança (duas cópias)")]
        public override bool FechoCaixa_Safebag { get { return _FechoCaixa_Safebag; } set { _FechoCaixa_Safebag = value; } }

        [ParameterDescription("Modos de pagamento activos")]
        public override bool ModosPagamentoActivos { get { return _ModosPagamentoActivos; } set { _ModosPagamentoActivos = value; } }

        [ParameterDescription("Validar o NIF")]
        public bool ValidaNIF { get { return _ValidaNIF; } set { _ValidaNIF = value; } }

        /// <summary>
        /// Os planos das senhas.
        /// </summary>
        public List<long> PlanoSenhas { get { return _PlanoSenhas; } }

        private TipoDocumentoSerie _SerieImpressaoSemIva;

        /// <summary>
        /// The new modifier hides the inherited member of the same name with a TipoDocumentoSerie
        /// type. Code that holds the base type reaches the base member, not this one.
        /// </summary>
        [ParameterDescription("Série impressa sem IVA")]
        public new TipoDocumentoSerie SerieImpressaoSemIva { get { return _SerieImpressaoSemIva; } set { _SerieImpressaoSemIva = value; } }
    }
}
