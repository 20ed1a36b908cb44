using System;
using QuabeLor.Applications.Infos;
using QuabeLor.Types;

namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// MioAppParams é uma classe que armazena as propriedades passíveis de serem preenchidas a partir da Base de dados. Desta forma as propriedades das classes, se desejar, vão poder ser lidas a partir da base de dados. Possibilitando as configurações especificas indentificadas, por aplicação e/ou operador e/ou Posto.
    /// </summary>
    public class MioAppParam
    {
        private string _Key;
        private IComputerBase _computer;
        private IOperatorBase _operator;
        private IApplicationBase _application;
        private string _value;

        /// <summary>
        /// Keys, scope and value are fixed at construction. Only the value can be changed
        /// afterwards, and only by internal code.
        /// </summary>
        public MioAppParam(String number, IComputerBase computer, IApplicationBase application, IOperatorBase _operator, String value)
        {
            _Key = number;
            _computer = computer;
            this._operator = _operator;
            this._application = application;
            _value = value;
        }

        public string Key
        {
            get
            {
                return _Key;
            }
        }

        public IComputerBase Computer
        {
            get
            {
                return _computer;
            }
        }

        public IOperatorBase Operator
        {
            get
            {
                return _operator;
            }
        }

        public IApplicationBase Application
        {
            get
            {
                return _application;
            }
        }

        public String Value
        {
            get
            {
                return _value;
            }
            internal set
            {
                _value = value;
            }
        }

        public String AsString
        {
            get
            {
                return _value;
            }
        }

        public Int64 AsLong
        {
            get
            {
                return MioConv.StrToLong(_value);
            }
        }

        public int AsInt
        {
            get
            {
                return MioConv.StrToInt(_value);
            }
        }

        public bool AsBool
        {
            get
            {
                // Only a value whose number is 1 is true. Any other number gives false.
                return MioConv.StrToInt(_value) == 1;
            }
        }

        public DateTime AsTime
        {
            get
            {
                return MioConv.StrToTime(_value);
            }
        }
    }
}
