/*
 * The minimal contract for any value identified by an Int64 ID.
 */
using System;

namespace QuabeLor.Applications.Infos
{
    public interface IParamValue
    {
        Int64 ID { get; }
    }
}
