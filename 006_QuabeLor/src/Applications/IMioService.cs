/*
 * Lets an application supply the ServiceBase it runs as.
 */
using System.ServiceProcess;

namespace QuabeLor.Applications
{
    public interface IMioService
    {
        ServiceBase CreateServiceBase();
    }

}
