/*
 * Lets an application write its configuration out to a given TextWriter.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.IO;

namespace QuabeLor.Applications
{
    public interface IMioAppConfig
    {
        void CreateAppConfig(TextWriter file);
    }

 }
