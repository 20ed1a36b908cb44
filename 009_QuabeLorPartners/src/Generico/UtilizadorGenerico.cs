/*
 * Holds one person's record as a flat set of get/set properties over private fields, with no
 * validation or logic linking them. The constructor assigns every property a starting value, so a
 * new instance has no null strings. Text properties start empty, numbers start at zero, Sexo
 * starts as Sexos.Nenhum, and the three dates start at 1 January 1900. Nothing else in the class
 * reads or changes the fields, so each getter returns exactly the last value assigned.
 */
using System;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Partners.Generico
{
    /// <summary>
    /// A property's name does not always match its backing field: NContribuinte uses
    /// _numContribuinte, BI uses _numBI, GruposUtilizador uses _grupos and TurmasUtilizador uses
    /// _turmas.
    /// </summary>
    public class UtilizadorGenerico
    {
        #region Variaveis Privadas
        private Int32 _processo;
        private String _nome;
        private String _nomeCompleto;
        private DateTime _dataNascimento;
        private Sexos _sexo;
        private String _morada;
        private String _localidade;
        private String _codPostal;
        private String _numContribuinte;
        private String _numBI;
        private DateTime _biValidade;
        private String _biArquivo;
        private DateTime _biDataEmissao;
        private String _cartaoNumSerie;
        /// <summary>
        /// The card number is numeric, while its serial number (_cartaoNumSerie) is kept as text.
        /// </summary>
        private Int64 _numCartao;
        /// <summary>
        /// Groups and classes (_turmas) are each a single string, and the class does not split or
        /// check them, so any list format inside is left to callers.
        /// </summary>
        private String _grupos;
        private String _encEducacao;
        private String _email;
        private String _telemovel;
        private String _telCasa;
        private String _telEmprego;
        private String _nacionalidade;
        private String _naturalidade;
        private String _pin;
        private String _empresa;
        private String _observacoes;
        private String _turmas;
        private String _ano;
        #endregion

        #region Propriedades Publicas
        public Int32 Processo
        {
            get { return _processo; }
            set { if (value.GetType() != Processo.GetType()) _processo = Convert.ToInt32(value); else _processo = value; }
        }

        public String Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                _nome = value;
            }
        }

        public String NomeCompleto
        {
            get
            {
                return _nomeCompleto;
            }
            set
            {
                _nomeCompleto = value;
            }
        }

        public DateTime DataNascimento
        {
            get { return _dataNascimento; }
            set { if (value.GetType() != DataNascimento.GetType()) _dataNascimento = Convert.ToDateTime(value); else _dataNascimento = value; }
        }

        /// <summary>
        /// The tax number is held as text, so leading zeros or separators stay exactly as assigned.
        /// </summary>
        public String NContribuinte
        {
            get { return _numContribuinte; }
            set { _numContribuinte = value; }
        }

        public String EncEducacao
        {
            get { return _encEducacao; }
            set { _encEducacao = value; }
        }

        public String Empresa
        {
            get { return _empresa; }
            set { _empresa = value; }
        }

        public String Pin
        {
            get { return _pin; }
            set { _pin = value; }
        }

        public String Naturalidade
        {
            get { return _naturalidade; }
            set { _naturalidade = value; }
        }

        public String Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }

        public String Nacionalidade
        {
            get { return _nacionalidade; }
            set { _nacionalidade = value; }
        }
        
        public Sexos Sexo
        {
            get { return _sexo; }
            set { _sexo = value; }
        }
        
        /// <summary>
        /// Exposes _numBI, the identity document number, as text. The other BI properties keep that
        /// document's archive, issue date and expiry date.
        /// </summary>
        public String BI
        {
            get { return _numBI; }
            set { _numBI = value; }
        }
        
        public DateTime BIDataEmissao
        {
            get { return _biDataEmissao; }
            set { if (value.GetType() != BIDataEmissao.GetType()) _biDataEmissao = Convert.ToDateTime(value); else _biDataEmissao = value; }
        }
        
        public String BIArquivo
        {
            get { return _biArquivo; }
            set { _biArquivo = value; }
        }
        
        public DateTime BIValidade
        {
            get { return _biValidade; }
            set { if (value.GetType() != BIValidade.GetType()) _biValidade = Convert.ToDateTime(value); else _biValidade = value; }
        }

        public String Morada
        {
            get { return _morada; }
            set { _morada = value; }
        }

        public String CodigoPostal
        {
            get { return _codPostal; }
            set { _codPostal = value; }
        }

        public String Localidade
        {
            get { return _localidade; }
            set { _localidade = value; }
        }

        public String TelEmprego
        {
            get { return _telEmprego; }
            set { _telEmprego = value; }
        }

        public String TelCasa
        {
            get { return _telCasa; }
            set { _telCasa = value; }
        }

        public String Telemovel
        {
            get { return _telemovel; }
            set { _telemovel = value; }
        }

        public String Email
        {
            get { return _email; }
            set { _email = value; }
        }
        
        public Int64 NumCartao
        {
            get { return _numCartao; }
            set { if (value.GetType() != NumCartao.GetType()) _numCartao = Convert.ToInt64(value); else _numCartao = value; }
        }
        
        public String CartaoNumSerie
        {
            get { return _cartaoNumSerie; }
            set { _cartaoNumSerie = value; }
        }

        public String GruposUtilizador
        {
            get { return _grupos; }
            set { _grupos = value; }
        }

        public String TurmasUtilizador
        {
            get { return _turmas; }
            set { _turmas = value; }
        }

        public String Ano
        {
            get { return _ano; }
            set { _ano = value; }
        }

        #endregion

        #region Construtor
        /// <summary>
        /// Sets all 28 properties, so a fresh instance never returns null from a string getter. A
        /// caller that reads a field it never filled gets "" or 0 rather than an exception.
        /// </summary>
        public UtilizadorGenerico()
        {
            Processo = 0;
            this.Nome = "";
            this.NomeCompleto = "";
            // Day and month are both 01, so the result does not depend on the current culture's
            // field order. The text is still parsed at run time with Convert.ToDateTime.
            this.DataNascimento = Convert.ToDateTime("01-01-1900 00:00:00");
            this.Sexo = Sexos.Nenhum;
            this.Morada = "";
            this.Localidade = "";
            this.CodigoPostal = "";
            this.BIArquivo = "";
            // The two identity document dates start at the same fixed 1900 value as the birth
            // date. A caller cannot tell "not set" from a real 1900 date by type alone.
            this.BIDataEmissao = Convert.ToDateTime("01-01-1900 00:00:00");
            this.BIValidade = Convert.ToDateTime("01-01-1900 00:00:00");
            this.BI = "";
            this.NContribuinte = "";
            this.NumCartao = 0;
            this.CartaoNumSerie = "";
            this.GruposUtilizador = "";
            this.EncEducacao = "";
            this.Email = "";
            this.Telemovel = "";
            this.TelEmprego = "";
            this.Nacionalidade = "";
            this.Naturalidade = "";
            this.Pin = "";
            this.Observacoes = "";
            this.Empresa = "";
            this.TurmasUtilizador = "";
            this.TelCasa = "";
            this.Ano = "";
        }
        #endregion
    }
}
