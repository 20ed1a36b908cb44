using System;
namespace QuabeLor.Licences
{
    /// <summary>
    /// Classe que representa uma Chave de Activação
    /// </summary>
    public class MioChaveActivacao
    {
        /// <summary>
        /// Every member delegates to this key. It is set once in the constructor and never
        /// reassigned in this class.
        /// </summary>
        private QuabeLor.Copyright.ChaveActivacao _ca;

        /// <summary>
        /// Construtor da Chave de Activação
        /// </summary>
        /// <param name="activacao">Codigo da Chave de Activação</param>
        public MioChaveActivacao(string activacao)
        {
            // The raw code is passed on as it is; ChaveActivacao does all the decoding.
            this._ca = new QuabeLor.Copyright.ChaveActivacao(activacao);
        }

        /// <summary>
        /// Indica Erro de Codificação caso a chave seja invalida
        /// </summary>
        public bool Erro
        {
            get
            {
                return this._ca.Erro;
            }
        }
        /// <summary>
        /// Indica que Licença foi definida para a Chave de utilização
        /// </summary>
        public string TipoLicenca
        {
            get
            {
                return this._ca.TipoLicenca;
            }
        }
        /// <summary>
        /// Data Limite de Actualização de Versios
        /// </summary>
        public DateTime ValidadeActualizacao
        {
            get
            {
                return this._ca.ValidadeActualizacao;
            }
        }
        /// <summary>
        /// Data de Caducidade da Chave de Utilização.
        /// </summary>
        public DateTime ValidadeUtilizacao
        {
            get
            {
                return this._ca.ValidadeUtilizacao;
            }
        }
        /// <summary>
        /// Indica Tipo de Chave (Activação ou Actualização)
        /// </summary>
        public QuabeLor.Copyright.ChaveActivacao.TiposChave TipoChave
        {
            get
            {
                return this._ca.TipoChave;
            }
        }
        /// <summary>
        /// Parametro de Activação da Chave.
        /// </summary>
        public string ParametroActivacao
        {
            get
            {
                return this._ca.ParametroActivacao;
            }
        }
        /// <summary>
        /// Numero ID da Chave de Utilização.
        /// </summary>
        public long ChaveUtilizacaoID
        {
            get
            {
                return this._ca.ChaveUtilizacaoID;
            }
        }
        /// <summary>
        /// Refencia da Chave de Activação
        /// </summary>
        public QuabeLor.Copyright.ChaveActivacao Chave
        {
            // Returns the wrapped instance itself, the same object on every call, not a copy.
            get
            {
                return _ca;
            }
        }
        /// <summary>
        /// Indica se Chave esta Valida ou não
        /// </summary>
        /// <returns>true se valida</returns>
        public bool IsValid()
        {
            // Returns false instead of throwing when no key is held.
            if (this._ca == null)
                return false;
            return this._ca.IsValid();
        }
        /// <summary>
        /// Obtem Codigo que foi registado para este Programa
        /// </summary>
        /// <returns>Codigo do Software</returns>
        public static string GetParamentroActivacao()
        {
            // Static, so the registered code can be read without creating a key instance.
            return QuabeLor.Copyright.ChaveActivacao.GetParamentroActivacao();
        }
        /// <summary>
        /// Verifica se pode executar o programa
        /// </summary>
        /// <param name="parametro">Codigo do Programa</param>
        /// <param name="id">Numero ID da Utilização</param>
        /// <returns>Indica se pode executar</returns>
        public bool Check(string parametro, long id)
        {
            // Returns false instead of throwing when no key is held. Otherwise the decision is
            // made entirely by ChaveActivacao.Check.
            if (this._ca == null)
                return false;
            return this._ca.Check(parametro, id);
        }
        /// <summary>
        /// Gera Chave Pedido de Actualização
        /// </summary>
        /// <param name="ChaveUtil">Chave de Utilização do Cliente</param>
        /// <returns>Chave pedido de Actualização</returns>
        public static string GeneratePedidoActivacao(MioChaveUtilizacao ChaveUtil)
        {
            // A null usage key gives an empty string rather than an exception, so callers must
            // treat an empty result as no request.
            if (ChaveUtil == null)
                return "";
            return QuabeLor.Copyright.ChaveActivacao.GeneratePedidoActivacao(ChaveUtil.Chave);
        }
        /// <summary>
        /// Indica Chave de Activação
        /// </summary>
        /// <returns>True se chave de Actualização</returns>
        public bool IsActualizacao()
        {
            // Any TipoChave other than Actualizacao, including an activation key, gives false.
            return (this._ca.TipoChave == QuabeLor.Copyright.ChaveActivacao.TiposChave.Actualizacao);
        }
    }
}
