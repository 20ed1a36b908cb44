/*
 * Holds one document-series reference for each kind of operation, such as invoices, receipts,
 * direct sales and the Extorno variants, as settings of a ParameterClass. Each property is a plain
 * get/set over a private IDBEntityBase field and carries a ParameterDescription attribute with
 * Portuguese text. Every setting reads null until a setter assigns it. The only logic is
 * GetValueType. It reports TipoDocumentoSerie as the value type for each IDBEntityBase property,
 * and passes every other property on to ParameterClass.
 */
using QuabeLor.Data;

namespace QuabeLor.Applications.Configs.StandartParametersClass
{
    /// <summary>
    /// Declares nineteen series settings, all typed IDBEntityBase. GetValueType matches on the
    /// property's type, not its name, so a new IDBEntityBase property gets the same value type with
    /// no change there.
    /// </summary>
    public class MioSerieParameters : ParameterClass
    {
        /// <summary>
        /// These backing fields are never initialised here. Nothing in this class validates, loads
        /// or defaults them, so a getter returns null until its setter has run.
        /// </summary>
        private IDBEntityBase _CaixaTransferencia;
        private IDBEntityBase _CarregamentoExtorno;
        private IDBEntityBase _ValeExtorno;
        private IDBEntityBase _TicketExtorno;
        private IDBEntityBase _Ticket;
        private IDBEntityBase _FacturaExtorno;
        private IDBEntityBase _ReciboExtorno;
        private IDBEntityBase _VD;
        private IDBEntityBase _VDExtorno;
        private IDBEntityBase _NotaDebitoExtorno;
        private IDBEntityBase _NotaCreditoExtorno;
        private IDBEntityBase _EntregaNumerarioExtorno;
        private IDBEntityBase _Carregamento;
        /// <summary>
        /// _recibo, _factura and _operacoesDiversas back Recibo, Factura and OperacoesDiversas.
        /// Their case differs from the other fields, so search by property rather than by field
        /// name.
        /// </summary>
        private IDBEntityBase _recibo;
        private IDBEntityBase _factura;
        private IDBEntityBase _operacoesDiversas;
        private IDBEntityBase _RetornoSaldo;

        private IDBEntityBase _NotaEntrada;

        private IDBEntityBase _Restituicao;

        [ParameterDescription("Transferência de Caixa")]
        public IDBEntityBase CaixaTransferencia
        {
            get { return _CaixaTransferencia; }
            set { _CaixaTransferencia = value; }
        }

        [ParameterDescription("Estorno de Carregamentos")]
        public IDBEntityBase CarregamentoExtorno
        {
            get { return _CarregamentoExtorno; }
            set { _CarregamentoExtorno = value; }
        }

        [ParameterDescription("Estorno de Vales")]
        public IDBEntityBase ValeExtorno
        {
            get { return _ValeExtorno; }
            set { _ValeExtorno = value; }
        }

        [ParameterDescription("Estorno de Talões")]
        public IDBEntityBase TicketExtorno
        {
            get { return _TicketExtorno; }
            set { _TicketExtorno = value; }
        }

        [ParameterDescription("Talões")]
        public IDBEntityBase Ticket
        {
            get { return _Ticket; }
            set { _Ticket = value; }
        }

        [ParameterDescription("Estorno de Facturas")]
        public IDBEntityBase FacturaExtorno
        {
            get { return _FacturaExtorno; }
            set { _FacturaExtorno = value; }
        }

        [ParameterDescription("Estorno de Recibos")]
        public IDBEntityBase ReciboExtorno
        {
            get { return _ReciboExtorno; }
            set { _ReciboExtorno = value; }
        }

        /// <summary>
        /// Each setter stores the reference as given, with no check, so two properties may hold the
        /// same series object.
        /// </summary>
        [ParameterDescription("Venda Directa")]
        public IDBEntityBase VD
        {
            get { return _VD; }
            set { _VD = value; }
        }

        [ParameterDescription("Estorno de Venda Directa")]
        public IDBEntityBase VDExtorno
        {
            get { return _VDExtorno; }
            set { _VDExtorno = value; }
        }

        [ParameterDescription("Estorno de Nota de Débito")]
        public IDBEntityBase NotaDebitoExtorno
        {
            get { return _NotaDebitoExtorno; }
            set { _NotaDebitoExtorno = value; }
        }

        [ParameterDescription("Estorno de Nota de Crédito")]
        public IDBEntityBase NotaCreditoExtorno
        {
            get { return _NotaCreditoExtorno; }
            set { _NotaCreditoExtorno = value; }
        }

        [ParameterDescription("Estorno de Entregas em Numerário")]
        public IDBEntityBase EntregaNumerarioExtorno
        {
            get { return _EntregaNumerarioExtorno; }
            set { _EntregaNumerarioExtorno = value; }
        }

        [ParameterDescription("Carregamentos")]
        public IDBEntityBase Carregamento
        {
            get { return _Carregamento; }
            set { _Carregamento = value; }
        }

        [ParameterDescription("Recibos")]
        public IDBEntityBase Recibo
        {
            get { return _recibo; }
            set { _recibo = value; }
        }
        [ParameterDescription("Facturas")]
        public IDBEntityBase Factura
        {
            get { return _factura; }
            set { _factura = value; }
        }

        [ParameterDescription("Operações diversas")]
        public IDBEntityBase OperacoesDiversas
        {
            get { return _operacoesDiversas; }
            set { _operacoesDiversas = value; }
        }

        [ParameterDescription("Retorno de Saldo")]
        public IDBEntityBase RetornoSaldo
        {
            get { return _RetornoSaldo; }
            set { _RetornoSaldo = value; }
        }


        [ParameterDescription("Nota de Entrada")]
        public IDBEntityBase NotaEntrada
        {
            get { return _NotaEntrada; }
            set { _NotaEntrada = value; }
        }

        [ParameterDescription("Restituicao")]
        public IDBEntityBase Restituicao
        {
            get { return _Restituicao; }
            set { _Restituicao = value; }
        }

        /// <summary>The stored series are read as document types' series.</summary>
        protected override System.Type GetValueType(System.Reflection.PropertyInfo pi)
        {
            // The test is exact type equality. For VD, declared as IDBEntityBase, it yields
            // typeof(TipoDocumentoSerie). A property declared as int, or as a concrete class that
            // implements IDBEntityBase, fails the test and goes to base.GetValueType(pi).
            return pi.PropertyType == typeof(IDBEntityBase) ? typeof(QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerie) : base.GetValueType(pi);
        }
    }
}
