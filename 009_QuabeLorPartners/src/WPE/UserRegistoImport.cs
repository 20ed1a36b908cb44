/*
 * Holds one imported movement record: a location, a process number, a timestamp, notes and an
 * access movement type. Each is a plain get/set property over a private field.
 */
using System;

namespace QuabeLor.Partners.WPE
{
    public class UserRegistoImport
    {
#region atributos privados

        private string _local;
        private int _processo;
        private DateTime _dataHora;
        private string _observacoes;
        /// <summary>
        /// The constructor sets this to Indefinido until a real movement type is assigned.
        /// </summary>
        private QuabeLor.Types.Enums2.AccessTypes _tipoMovimento;


#endregion
#region atributos publicos

        public string Local
        {
            get { return _local; }
            set { _local = value; }
        }
        public int Processo
        {
            get { return _processo; }
            set { _processo = value; }
        }
        public DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }
        public string Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }
        public QuabeLor.Types.Enums2.AccessTypes TipoMovimento
        {
            get { return _tipoMovimento; }
            set { _tipoMovimento = value; }
        }

#endregion
#region Construtores

        /// <summary>
        /// Defaults avoid nulls: empty strings, process 0, 1900-01-01 as the "no time" marker and
        /// movement type Indefinido.
        /// </summary>
        public UserRegistoImport()
        {
            this.Local = "";
            // Nothing here validates the process, so a default 0 cannot be told apart from a real
            // process numbered 0.
            this.Processo = 0;
            // Code that checks for "no time" must compare against exactly this value, 1900-01-01
            // at midnight.
            this.DataHora = System.Convert.ToDateTime("1900-01-01 00:00:00.000");
            this.Observacoes = "";
            this.TipoMovimento = QuabeLor.Types.Enums2.AccessTypes.Indefinido;

        }

#endregion
    }
}
