/*
 * Contract pairing Parse from a string with GetString back to text.
 */
using System;

namespace QuabeLor.Types
{
    public interface IParsable
    {
        object Parse(String Value);
        String GetString();
    }
}
