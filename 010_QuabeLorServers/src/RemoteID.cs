/*
 * TcpCli builds a RemoteID from each received "Remote" frame.
 */
namespace QuabeLor.Servers
{
    public class RemoteID
    {
        public RemoteID(string frame)
        {
          
        }
    }
}
