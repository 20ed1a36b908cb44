using System;

namespace QuabeLor
{
    [AttributeUsage(System.AttributeTargets.Property, AllowMultiple=false)]
    public class HideAttribute : System.Attribute
    {
        public HideAttribute()
        { }
    }
}
