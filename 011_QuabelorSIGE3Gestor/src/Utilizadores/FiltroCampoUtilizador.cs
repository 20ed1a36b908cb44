/*
 * Builds a text from the Query template by putting a caller's value in place of its "@valor"
 * marker and keeps the outcome in Result, so Query must be set before SetValor is called.
 */
using System;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class FiltroCampoUtilizador
    {
        private string _Nome;
        private string _Query;
        private string _result;

        public FiltroCampoUtilizador()
        { 
        }

        public string Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                _Nome = value;
            }
        }

        public string Query
        {
            get
            {
                return _Query;
            }
            set
            {
                _Query = value;
            }
        }

        public string Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }

        /// <summary>
        /// Every single quote is removed from valor before the substitution, so "O'Neil" goes in as
        /// "ONeil". A null valor or Query throws.
        /// </summary>
        public void SetValor(string valor)
        {
            valor = valor.Replace("'", "");

            this.Result = Query.Replace("@valor", valor);
        }
    }
}
