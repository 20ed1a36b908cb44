/*
 * Attribute carrying a string key; the constructor that takes an object leaves Key null.
 */
using System;

namespace QuabeLor.Applications
{
    public class SecurityDescriptionAttribute : Attribute
    {
        string _Key;

        public SecurityDescriptionAttribute(string key)
        {
            _Key = key;
        }
        public SecurityDescriptionAttribute(object key)
        {

        }

        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
    }
}
