using System;
using System.Runtime.CompilerServices;
namespace QuabeLor.Licences
{
    /// <summary>
    /// Representa Codigo de Utilização
    /// </summary>
    public class MioChaveUtilizacao
    {
        /// <summary>
        /// Every member delegates to this key. It is set once in the constructor and never
        /// reassigned in this class.
        /// </summary>
        private QuabeLor.Copyright.ChaveUtilizacao _cu;

        /// <summary>
        /// Contructor da Chave de Ultilização do programa.
        /// </summary>
        /// <param name="utilizacao">Codigo da Chave de Utilização</param>
        public MioChaveUtilizacao(string utilizacao)
        {
            this._cu = new QuabeLor.Copyright.ChaveUtilizacao(utilizacao);
        }

        /// <summary>
        /// Indica Codigo Invalido de Ultilização
        /// </summary>
        public bool Erro
        {
            get
            {
                return this._cu.Erro;
            }
        }
        /// <summary>
        /// Contem o Tipo e Licença que o Programa tem
        /// </summary>
        public string TipoLicenca
        {
            get
            {
                return this._cu.TipoLicenca;
            }
        }
        /// <summary>
        /// Obtem ID do Sistema a que esta chave de Utilização foi codificada.
        /// </summary>
        public string SysID
        {
            get
            {
                return this._cu.SysID;
            }
        }
        /// <summary>
        /// Indica se Licença de Utilização é Global.
        /// </summary>
        public bool IsLicencaGlobal
        {
            get
            {
                return this._cu.IsLicencaGlobal;
            }
        }
        /// <summary>
        /// Numero de Licenças incluidos na chave de utilização
        /// </summary>
        public int NumeroLicencas
        {
            get
            {
                return this._cu.NumeroLicencas;
            }
        }
        /// <summary>
        /// Numero da Chave de Utilização
        /// </summary>
        public long ChaveUtilizacaoID
        {
            get
            {
                return this._cu.ChaveUtilizacaoID;
            }
        }
        /// <summary>
        /// Tipo Aplicação
        /// </summary>
        public QuabeLor.Types.Enums2.AplicacaoTipos TipoAplicacao
        {
            get
            {
                // The raw value is cast to AplicacaoTipos. A number with no named member passes
                // through unchanged instead of failing.
                return (QuabeLor.Types.Enums2.AplicacaoTipos)this._cu.TipoAplicacao;
            }
        }
        /// <summary>
        /// Data de Validade da Licença deste computador
        /// </summary>
        public DateTime DataValidade
        {
            get
            {
                return this._cu.DataValidade;
            }
        }
        /// <summary>
        /// Referencia da Chave de Utilização
        /// </summary>
        public QuabeLor.Copyright.ChaveUtilizacao Chave
        {
            get
            {
                return this._cu;
            }
        }
        /// <summary>
        /// Tipo do Sistema do Produto
        /// </summary>
        public SistemaTipos TipoSistema
        {
            get
            {
                // As with TipoAplicacao, a number with no named SistemaTipos member is passed
                // through unchanged.
                return (SistemaTipos)this._cu.TipoSistema;
            }
        }
        /// <summary>
        /// Verifica se pode executar este Programa
        /// </summary>
        /// <param name="SysID">Identificaçao do Computador</param>
        /// <param name="ts">ID Tipo de Sistema</param>
        /// <param name="ta">ID Tipo Aplicação</param>
        /// <returns>true se valido a Execução</returns>
        public bool Check(string SysID, int ts, int ta)
        {
            // Returns false instead of throwing when no key is held. Otherwise the result comes
            // entirely from ChaveUtilizacao.Check.
            if (this._cu == null)
                return false;
            return this._cu.Check(SysID, ts, ta);
        }
        /// <summary>
        /// Indica se a Chave é valida.
        /// </summary>
        /// <returns>True se valida</returns>
        public bool IsValid()
        {
            if (this._cu == null)
                return false;
            return this._cu.IsValid();
        }
        /// <summary>
        /// Verifica a validade do nome de Registo indicado   
        /// </summary>
        /// <param name="nomeregisto">Nome de Registo a verificar se é regular</param>
        /// <returns>Caracter de Verificação</returns>
        public char VerifyRegisto(string nomeregisto)
        {
            // Only the first character of the encrypted text is returned, so different names can
            // give the same check character. Throws if Encrypt returns an empty string.
            return (QuabeLor.Copyright.Encryption.Encrypt(nomeregisto, 1)[0]);
        }
    }
}
