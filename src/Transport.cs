/*
 * Declares callback signatures for received bytes and for disconnects, and an empty transport
 * interface.
 */
using System.IO.Ports;
using System.Net.Sockets;

namespace CoreConfig
{
    public delegate void TransportDataReceived(byte[] data);
    public delegate void TransportDisconnect(ITransport transport);

    // транспорт обмена с контроллером
    public interface ITransport
    {
    }
}
