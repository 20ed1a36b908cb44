/*
 * A plain list of the SerialPort wrappers from this namespace, adding nothing to List<T>.
 */
using System.Collections.Generic;

namespace QuabeLor.Hardware.SerialCom
{
    internal class SerialPorts : List<SerialPort>
    {

        public SerialPorts()
        {
        }
    }
}
