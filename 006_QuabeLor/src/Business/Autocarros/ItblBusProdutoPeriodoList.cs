/*
 * Non-generic IList whose IndexOfData takes a date and returns an ItblBusProdutoPeriodo object,
 * not an int.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace QuabeLor.Business.Autocarros
{
    public interface ItblBusProdutoPeriodoList : IList
    {
        ItblBusProdutoPeriodo IndexOfData(DateTime data);
    }
}
