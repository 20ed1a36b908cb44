/*
 * Declares two value kinds, with String as 0 and Int as 1.
 */
namespace QuabeLor.DTS.CSV
{
    using System;
    using report = QuabeLor.Data.Reports;
    using System.Data.Common;
    using QuabeLor.Types;

    public enum EnumValueTypes
    {
        String = 0, Int = 1
    }
}
