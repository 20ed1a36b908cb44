/*
 * Serializable column descriptor (name, ordinal, CLR type) that DataList builds from a reader.
 * Values are set only through the full constructor, and the parameterless one leaves them at their
 * defaults.
 */
using System;

namespace QuabeLor.Data.RemotingData
{
   [Serializable]
    public class DataField
    {
        private string _Name;
        private int _Order;
        private Type _Type;

        public DataField()
        {
        }

       public DataField(string Name, int Order, Type Type)
        {
            _Name = Name;
            _Order = Order;
            _Type = Type;
        }

       public string Name
        {
            get { return _Name; }
        }

        public int Order
        {
            get { return _Order; }
        }

        public Type Type
        {
            get { return _Type; }
        }
    }
}
