/*
 * Lets an application create its AppClient, and ask whether a machine, application type, operator
 * and entity may connect.
 */
using QuabeLor.Net.MicroServer;
using QuabeLor.Net.Frames;
using System.Windows.Forms;

namespace QuabeLor.Applications
{

    public interface IAppMioSrvClient
    {
        AppClient CreateServer(MioApplicationBase parent);


        ConnectConnectionResponse GetConnectPermission(
            string MaquinaNome, 
            int aplicacaotipo, 
            long operador, 
            long EntidadeID);

    }

}
