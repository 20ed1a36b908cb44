/*
 * Declares an attribute class with no members, usable only as a marker.
 */
using System;

namespace QuabeLor.Business
{
    public class BloqueiaProp : System.Attribute
    {

        public BloqueiaProp()
        {

        }

    }
}
