using System;
using System.Collections.Generic;
using QuabeLor.Applications.Infos;
using QuabeLor.Types;

namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// MioAppSecurity é uma classe que armazena as propriedades passíveis de serem preenchidas a partir da Base de dados. Desta forma as propriedades das classes, se desejar, vão poder ser lidas a partir da base de dados. Possibilitando as configurações especificas indentificadas, por operador e/ou Posto.
    /// </summary>
    [Serializable()]
    public class MioAppSecurity : MarshalByRefObject
    {
        private string _Key;
        private IComputerBase _computer;
        private IOperatorBase _operator;
        private string _value;


        public MioAppSecurity()
        {
            // A default instance holds "0". AsBool and AsInt read it as false and 0.
            _value = "0";
        }

        public MioAppSecurity(string number, IComputerBase computer, IOperatorBase _operator, string value)
        {
            _Key = number;
            _computer = computer;
            this._operator = _operator;
            _value = value;
        }

        public string Key
        {
            get
            {
                return _Key;
            }

            set
            {
                _Key = value;
            }
        }

        public IComputerBase Computer
        {
            get
            {
                return _computer;
            }

            set
            {
                _computer = value;
            }
        }

        public IOperatorBase Operator
        {
            get
            {
                return _operator;
            }

            set
            {
                _operator = value;
            }
        }

        public String Value
        {
            get
            {
                return _value;
            }

            set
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
                // Only a value whose number is 1 is true. A text value such as "true" depends on
                // how MioConv.StrToInt reads it.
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

    /// <summary>
    /// Lista de parametros guardados na Base de Dados Online
    /// </summary>
    public class MioAppSecuritys : AutoRefreshList<MioAppSecurity>
    {
        public MioAppSecuritys(Double RefreshInterval):base(RefreshInterval)
        {
        }

        public void Add(String Key, IComputerBase computer, IOperatorBase oper, String value)
        {
            list.Add(new MioAppSecurity(Key, computer, oper, value));
        }

        public MioAppSecurity Get(String Key)
        {
            return Get(Key, MioApplicationBase.Info.Computer, MioApplicationBase.Info.Application, MioApplicationBase.Info.Operator);
        }

        /// <summary>
        /// The entry with the highest score wins, and the score grows as the match gets more
        /// specific. Operators with ID 1 or 2 skip the lookup and get a synthetic "true" value.
        /// When nothing matches, the result is null.
        /// </summary>
        public MioAppSecurity Get(String Key, IComputerBase computer, IApplicationBase app, IOperatorBase oper)
        {
            /* MAIOR CODIGO SIGNIFICA MELHOR PROCURA*/

            if (oper != null && (oper.ID == 1 || oper.ID == 2))
                return new MioAppSecurity(Key, computer, oper, "true");
            
            MioAppSecurity retval = null;
            int lastCodigo = 0;
            
            foreach (MioAppSecurity m in list)
            {
                int codigo = Compare(m, Key, computer, oper);

                // The comparison is strict, so on equal scores the earliest entry in the list is
                // kept.
                if (codigo > lastCodigo)
                {
                    lastCodigo = codigo;
                    retval = m;
                }
            }

            return retval;
        }

        /// <summary>
        /// Slot 1 (application) is never set and stays 0, so it never blocks. A wrong key gives -1,
        /// which excludes the entry. A matching operator returns 4, a matching computer returns 3,
        /// and otherwise the result is 1. For example, key equal, computer 0 (any), operator 5
        /// equal to operator 5 gives 4.
        /// </summary>
        private int Compare(MioAppSecurity p, String Key, IComputerBase computer, IOperatorBase oper)
        {
            int[] retval = new int[4];

            retval[0] = (p.Key == Key) ? 1 : -1;
            retval[2] = Compare(p.Computer, computer);
            retval[3] = Compare(p.Operator, oper);

            //se p for pior bloqueio esta prop
            for (int i = 3; ; i--)
            {
                if (i < 0)
                    break;

                if (retval[i] < 0)
                    return -1;
            }

            //se P for melhor ou igual devolver p e substitui-lo
            for (int i = 3; ; i--)
            {
                if (i < 1)
                    break;

                if (retval[i] > 0)
                    return i + 1;
            }

            return 1;
        }

        /// <summary>
        /// Score 1 means compatible: a null side, ID 0 as a wildcard, or equal IDs. Score -1 means
        /// the IDs differ, which excludes the entry.
        /// </summary>
        private int Compare(IParamValue p1, IParamValue p2)
        {
            if (p1 == null || p2 == null)
                return 1;

            if (p1.ID == 0)         //se é 0 é o mais abrangente
                return 1;

            if (p1.ID == p2.ID)     //se forem iguais
                return 1;

            if (p1.ID != p2.ID)     //se forem diferentes e nao 0
                return -1;
           
           return 1;
        }

        public List<MioAppSecurity> GetAllBDSecurities()
        {
            return list;
        }

        internal void InitList()
        {
            RefreshList();
        }

    }
}
