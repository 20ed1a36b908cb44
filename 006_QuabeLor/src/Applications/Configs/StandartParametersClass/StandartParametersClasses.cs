/*
 * Declares the parameter sets for access control, point of sale and accounting as ParameterClass
 * subclasses, and every property carries a ParameterDescription attribute with a Portuguese
 * caption. MioAccessParameters is concrete and only stores plain values. MioPOSParameters and
 * MioContabilidadeParameters are abstract, and their constructors assign their CreateObject
 * override to StandartParameterClass.OnCreateInstance. The accounting set also sets four account
 * prefix defaults in field initializers, and leaves the cash register, public customer and
 * tax-free print series to subclasses.
 */
using System;
using QuabeLor.Data;
using System.Windows.Forms;
using System.Drawing;

using QuabeLor.Properties;

namespace QuabeLor.Applications.Configs.StandartParametersClass
{
    /// <summary>
    /// Concrete set with no constructor logic, so on a new instance the bools read false, the
    /// integers 0 and the manual access point null until something assigns them.
    /// </summary>
    public class MioAccessParameters : ParameterClass
    {
        /// <summary>
        /// Returns the resource icon on every read, and this class keeps no copy of it.
        /// </summary>
        public override Icon Icon
        {
            get
            {
                return Resources.icon_seguranca;
            }
        }

        private bool _SoControlaSaidas;
        [ParameterDescription("Apenas Controla Saídas")]
        public bool SoControlaSaidas
        {
            set { _SoControlaSaidas = value; }
            get { return _SoControlaSaidas; }
        }

        /// <summary>
        /// Tolerance values are stored exactly as given, with no range check in these setters, so
        /// negative numbers or zero are kept as well.
        /// </summary>
        private int _ToleranciaEntrada;
        [ParameterDescription("Tolerância de Entrada")]
        public int ToleranciaEntrada
        {
            get { return _ToleranciaEntrada; }
            set { _ToleranciaEntrada = value; }
        }

        private int _ToleranciaSaida;
        [ParameterDescription("Tolerância de Saída")]
        public int ToleranciaSaida
        {
            get { return _ToleranciaSaida; }
            set { _ToleranciaSaida = value; }
        }

        private bool _ToleranciaSaidaActive;
        [ParameterDescription("Tolerância de Saída Activa")]
        public bool ToleranciaSaidaActive
        {
            get { return _ToleranciaSaidaActive; }
            set { _ToleranciaSaidaActive = value; }
        }

        private bool _SubstituicaoValidadeInactiva;
        [ParameterDescription("Validade Substituição Inactiva")]
        public bool SubstituicaoValidadeInactiva
        {
            get { return _SubstituicaoValidadeInactiva; }
            set { _SubstituicaoValidadeInactiva = value; }
        }

        private int _SubstituicaoValidadeDias;
        [ParameterDescription("Validade do Cartão de Substituição (dias)")]
        public int SubstituicaoValidadeDias
        {
            get { return _SubstituicaoValidadeDias; }
            set { _SubstituicaoValidadeDias = value; }
        }

        private bool _VerificaAcesso;
        [ParameterDescription("Verifica Acesso na Venda")]
        public bool VerificaAcesso
        {
            get { return _VerificaAcesso; }
            set { _VerificaAcesso = value; }
        }

        /// <summary>
        /// Typed as the IDBEntityBase interface, so any entity implementing it can be stored here;
        /// the field stays null until set.
        /// </summary>
        private QuabeLor.Data.IDBEntityBase _PontoAcessoManual;
        [ParameterDescription("Ponto de acesso manual")]
        public QuabeLor.Data.IDBEntityBase PontoAcessoManual
        {
            get { return _PontoAcessoManual; }
            set { _PontoAcessoManual = value; }
        }

        private int _MaxSerialNumber;
        [ParameterDescription("Numero maximo para nº de série de cartão")]
        public int MaxSerialNumber
        {
            get { return _MaxSerialNumber; }
            set { _MaxSerialNumber = value; }
        }
    }

    public abstract class MioPOSParameters : ParameterClass
    {
        /// <summary>
        /// Subclasses decide what object to build for the Type they receive; the constructor below
        /// registers this method.
        /// </summary>
        public abstract object CreateObject(Type type);

        public MioPOSParameters()
            : base()
        {
            // This runs in the base constructor, before any derived constructor body, yet the
            // delegate already targets the derived override. Each new instance repeats the
            // assignment.
            StandartParameterClass.OnCreateInstance = CreateObject;
        }
    }

    public abstract class MioContabilidadeParameters : ParameterClass
    {
        public abstract object CreateObject(Type type);

        /// <summary>
        /// Series stays null until assigned; nothing in this class creates a MioSerieParameters.
        /// </summary>
        private MioSerieParameters _Series;
        [ParameterDescription("Séries")]
        public MioSerieParameters Series
        {
            get { return _Series; }
            set { _Series = value; }
        }

        public MioContabilidadeParameters()
            : base()
        {
            StandartParameterClass.OnCreateInstance = CreateObject;
        }

        public abstract string ContaClientePrefix { get; set; }

        public abstract bool FechoCaixa_Safebag { get; set; }

        public abstract bool ModosPagamentoActivos { get; set; }

        /// <summary>
        /// Read-only public view over the protected abstract member below. Outside code can read
        /// the series, but only a subclass decides where the value comes from.
        /// </summary>
        public QuabeLor.Data.IDBEntityBase SerieImpressaoSemIva { get { return AbstractSerieImpressaoSemIva; } }

        protected abstract QuabeLor.Data.IDBEntityBase AbstractSerieImpressaoSemIva { get; }

        public abstract string Facturas_com_NIB { get; set; }

        /// <summary>
        /// Protected and abstract, so the caption sits on the declaration while each subclass
        /// supplies the storage and the getter and setter.
        /// </summary>
        [ParameterDescription("Caixa")]
        protected abstract QuabeLor.Data.IDBEntityBase AbstractCaixa
        {
            get;
            set;
        }

        [ParameterDescription("Cliente Público")]
        protected abstract QuabeLor.Data.IDBEntityBase AbstractClientePublico
        {
            get;
            set;
        }
        
        /// <summary>
        /// The default comes from the field initializer, so a fresh instance already holds it
        /// before any constructor body runs. Assigning null is accepted and replaces it.
        /// </summary>
        private string _ContaNormalPrefix = "26811";
        [ParameterDescription("Prefixo da Conta Normal")]
        public string ContaNormalPrefix
        {
            get { return _ContaNormalPrefix; }
            set { _ContaNormalPrefix = value; }
        }

        private string _ContaSMSPrefix = "26812";
        [ParameterDescription("Prefixo da Conta de SMS")]
        public string ContaSMSPrefix
        {
            get { return _ContaSMSPrefix; }
            set { _ContaSMSPrefix = value; }
        }

        private string _ContaSubsidiadaPrefix = "26821";
        [ParameterDescription("Prefixo da Conta Subsidiada")]
        public string ContaSubsidiadaPrefix
        {
            get { return _ContaSubsidiadaPrefix; }
            set { _ContaSubsidiadaPrefix = value; }
        }

        private string _ContaLivrosPrefix = "26822";
        [ParameterDescription("Prefixo da Conta de Livros")]
        public string ContaLivrosPrefix
        {
            get { return _ContaLivrosPrefix; }
            set { _ContaLivrosPrefix = value; }
        }
    }
}
