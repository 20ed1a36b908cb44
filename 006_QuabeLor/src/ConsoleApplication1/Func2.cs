/*
 * A delegate that maps one object to another object.
 */
using System;

namespace ConsoleApplication1
{
    public delegate object Func(object o);
}
