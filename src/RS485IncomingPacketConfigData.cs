/*
 * A plain settable data holder with no validation or links between properties.
 */
namespace CoreConfig
{
    public class RS485IncomingPacketConfigData
    {
        /// <summary>
        /// Nothing here keeps this equal to Header's length; byte caps it at 255.
        /// </summary>
        public byte HeaderLength { get; set; }
        public byte[] Header { get; set; }
        public byte PacketLength { get; set; }
        public byte PacketID { get; set; }
    }
}
