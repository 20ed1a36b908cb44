/*
 * Captures a method, its argument list and an optional target object so the method can be invoked
 * later through reflection. Call runs it and returns the result as IEnumerable, or null when the
 * result is not one.
 */
using QuabeLor.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace QuabeLor.Forms.NewForms
{
    public class ListMethod
    {
        MethodInfo Getter;
        List<Object> Parameters;
        Object Instance;

        private ListMethod()
        {
            Parameters = new List<object>();
        }

        /// <summary>
        /// No target is kept, so the method must be static for Invoke to succeed.
        /// </summary>
        public static ListMethod New(MethodInfo Getter, params Object[] par)
        {
            var h = new ListMethod();
            h.Getter = Getter;
            h.Parameters.AddRange(par);
            return h;
        }

        public static ListMethod NewWithInstance(Object instance, Func<IDBEntityListBase> Getter, params Object[] par)
        {
            var h = new ListMethod();
            // The delegate's own target is ignored and instance is used instead.
            h.Getter = Getter.Method;
            h.Parameters.AddRange(par);
            h.Instance = instance;
            return h;
        }

        /// <summary>
        /// Keeps the delegate's method and its target; the target is null for static methods.
        /// </summary>
        public static ListMethod New(Func<IDBEntityListBase> Getter, params Object[] par)
        {
            var h = new ListMethod();
            h.Getter = Getter.Method;
            h.Instance = Getter.Target;
            h.Parameters.AddRange(par);
            return h;
        }

        public IEnumerable Call()
        {
            // Parameters must match the method's parameters in count and type, or Invoke throws.
            var lst = Getter.Invoke(Instance, Parameters.ToArray());
            return lst as IEnumerable;
        }
    }
}
