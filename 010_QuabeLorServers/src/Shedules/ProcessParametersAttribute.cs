/*
 * Attribute carrying a name and a list of parameter strings, which params lets callers list
 * inline.
 */
using System;

namespace QuabeLor.Servers.Shedules
{
    public class ProcessParametersAttribute : Attribute
    {
        public ProcessParametersAttribute(string name, params string[] pars)
        {
            Parameters = pars;
            Name = name;
        }
        
        public string[] Parameters { get; set; }
        public string Name { get; set; }
    }
}
