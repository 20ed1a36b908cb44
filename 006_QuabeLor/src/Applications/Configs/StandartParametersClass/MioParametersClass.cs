/*
 * Abstract root of the parameter tree. It holds system-wide settings and one child object per
 * settings area: accounting, POS, access, documents, kiosk, reports and integrations. Its
 * constructor registers the subclass's CreateObject as the static
 * StandartParameterClass.OnCreateInstance callback, so object creation requested through that
 * class goes to the concrete subclass. GetValueType tells the base which concrete type to use for
 * the interface-typed default operator.
 */
using System;

using QuabeLor.Data;
using QuabeLor.Properties;
using QuabeLor.Applications.Configs.StandartParametersClass;

namespace QuabeLor.Applications.Configs.StandartParametersClass
{
    public abstract class MioParametersClass : ParameterClass
    {
        #region Campos
        /// <summary>
        /// The administrator password has a built-in default that holds until it is configured.
        /// </summary>
        String _SAPWD = "1234";
        Boolean _SistemaEmFormacao = false;
        bool _AutoLogin;
        IDBEntityBase _OperadorPorDefeito;
        String _ChaveActivacao;
        String _ChaveUtilizacao;
        Boolean _ManualActivaPlaca = false;
        /// <summary>
        /// The client port defaults to 1503; the setter accepts any int without a range check.
        /// </summary>
        int _PortoClientes = 1503;
        /// <summary>
        /// The child groups have no initialiser, so each stays null until assigned. Code that
        /// reaches through them, such as Documento.ByTipo, must expect null.
        /// </summary>
        MioContabilidadeParameters _Contabilidade;
        MioPOSParameters _POS;
        MioAccessParameters _Acessos;
        MioDocumentosParameters _Documentos;
        MioQuiosqueParameters _Quiosque;
        MioRelatoriosParameters _relatorios;
        MioIntegracoesParameters _Integracoes;
        #endregion

        #region Construtor
        public MioParametersClass()
        {
            // Writes a static, so the most recently constructed instance decides which
            // CreateObject is used, and an earlier instance's registration is replaced.
            StandartParameterClass.OnCreateInstance = new CreateInstanceDelegate(CreateObject);

            
            #region Defaults


            #endregion
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Each concrete subclass decides how to build an instance of the requested type; this is
        /// the target that OnCreateInstance calls.
        /// </summary>
        public abstract object CreateObject(Type type);
        #endregion

        #region Propriedades
        [ParameterDescription("Palavra passe do Administrador do Sistema", true, true, true, 1)]
        public String SAPWD { get { return _SAPWD; } set { _SAPWD = value; } }

        [ParameterDescription("Sistema em Formação")]
        public Boolean SistemaEmFormacao { get { return _SistemaEmFormacao; } set { _SistemaEmFormacao = value; } }

        [ParameterDescription("Activa placa em acessos Manuais")]
        public bool ManualActivaPlaca { get { return _ManualActivaPlaca; } set { _ManualActivaPlaca = value; } }

        [ParameterDescription("Porto dos Clientes")]
        public int PortoClientes { get { return _PortoClientes; } set { _PortoClientes = value; } }

        [ParameterDescription("Auto Login")]
        public bool AutoLogin { get { return _AutoLogin; } set { _AutoLogin = value; } }

        [ParameterDescription("Operador por Omissão")]
        public IDBEntityBase OperadorPorDefeito
        {
            get { return _OperadorPorDefeito; }
            set { _OperadorPorDefeito = value; }
        }

        /// <summary>The stored default operator is read as an operator.</summary>
        protected override Type GetValueType(System.Reflection.PropertyInfo pi)
        {
            // Matches on the literal property name. Renaming OperadorPorDefeito without changing
            // this string would send it through the base rule and lose the Operador type.
            return pi.Name == "OperadorPorDefeito" ? typeof(QuabeLor.Business.Config.Operadores.Operador) : base.GetValueType(pi);
        }

        [ParameterDescription("Chave de Activação")]
        public String ChaveActivacao { get { return _ChaveActivacao; } set { _ChaveActivacao = value; } }

        [ParameterDescription("Chave de Utilização")]
        public String ChaveUtilizacao { get { return _ChaveUtilizacao; } set { _ChaveUtilizacao = value; } }

        [ParameterDescription("Contabilidade")]
        public MioContabilidadeParameters Contabilidade
        {
            get { return _Contabilidade; }
            set { _Contabilidade = value; }
        }

        [ParameterDescription("POS")]
        public MioPOSParameters POS
        {
            get { return _POS; }
            set { _POS = value; }
        }

        [ParameterDescription("Acessos")]
        public MioAccessParameters Acessos
        {
            get { return _Acessos; }
            set { _Acessos = value; }
        }

        /// <summary>
        /// Exposed as Documento while the backing field is _Documentos.
        /// </summary>
        [ParameterDescription("Documentos")]
        public MioDocumentosParameters Documento
        {
            get { return _Documentos; }
            set { _Documentos = value; }
        }

        [ParameterDescription("Quiosque")]
        public MioQuiosqueParameters Quiosque
        {
            get { return _Quiosque; }
            set { _Quiosque = value; }
        }

        [ParameterDescription("Relatórios")]
        public MioRelatoriosParameters Relatorios
        {
            get { return _relatorios; }
            set { _relatorios = value; }
        }
        [ParameterDescription("Integrações")]
        public MioIntegracoesParameters Integracoes { get => _Integracoes; set => _Integracoes = value; }
        #endregion
    }
}
