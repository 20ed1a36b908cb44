/*
 * Marker attribute with no data or behaviour of its own.
 */
using System;

namespace QuabeLor.Applications
{
    public class SecurityMethodAttribute : Attribute
    {
        public SecurityMethodAttribute()
        {
        }
    }
}
