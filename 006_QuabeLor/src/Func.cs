/*
 * These delegates put the result type first: here Func<int, string> takes a string and returns an
 * int, the reverse of System.Func. The Sub forms return void.
 */
using System;

namespace QuabeLor
{
    public delegate R Func<R>();

    public delegate R Func<R, T1>(T1 t1);

    public delegate R Func<R, T1, T2>(T1 t1, T2 t2);

    public delegate R Func<R, T1, T2, T3>(T1 t1, T2 t2, T3 t3);

    public delegate R Func<R, T1, T2, T3, T4>(T1 t1, T2 t2, T3 t3, T4 t4);

    public delegate void Sub();

    public delegate void Sub<T1>(T1 t1);

    public delegate void Sub<T1, T2>(T1 t1, T2 t2);

    public delegate void Sub<T1, T2, T3>(T1 t1, T2 t2, T3 t3);

    public delegate void Sub<T1, T2, T3, T4>(T1 t1, T2 t2, T3 t3, T4 t4);
}
