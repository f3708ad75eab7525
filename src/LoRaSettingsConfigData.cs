/*
 * Holds LoRa radio settings as plain properties with defaults. Every setter stores its value as
 * given, with no range or validity check; ConsistencyChecker offers separate checks for frequency
 * and bandwidth bytes.
 */
namespace CoreConfig
{
  public class LoRaSettingsConfigData
    {
        /// <summary>
        /// Defaults: 433 MHz, SS pin 5, DIO pin 2, transmit power 17, 125 kHz bandwidth, five
        /// retransmits, send duration 20.
        /// </summary>
        private LoraFrequency freq = LoraFrequency.MHz433;
        private byte ssPin = 5;
        private byte resetPin = 255;
        private byte dioPin = 2;
        private byte txPower = 17;
        private LoraBandwidth bw = LoraBandwidth.Hz125000;
        /// <summary>
        /// CRC use and master mode are stored as bytes, not bools. Both start at 0.
        /// </summary>
        private byte useCrc = 0;
        private byte isMaster = 0;
        private byte retransmitCount = 5;
        private byte sendDuration = 20;

        public LoraFrequency Frequency
        {
            get { return freq; }
            set
            {
                freq = value;
                
            }
        }

        public byte SSPin
        {
            get { return ssPin; }
            set
            {
                ssPin = value;
               
            }
        }

        public byte ResetPin
        {
            get { return resetPin; }
            set
            {
                resetPin = value;
                
            }
        }

        public byte DIOPin
        {
            get { return dioPin; }
            set
            {
                dioPin = value;
                
            }
        }

        public byte TXPower
        {
            get { return txPower; }
            set
            {
                txPower = value;
                
            }
        }

        public LoraBandwidth Bandwidth
        {
            get { return bw; }
            set
            {
                bw = value;
                
            }
        }

        /// <summary>
        /// Takes any byte. Nothing here limits it to 0 or 1.
        /// </summary>
        public byte UseCRC
        {
            get { return useCrc; }
            set
            {
                useCrc = value;
                
            }
        }

        public byte IsMasterMode
        {
            get { return isMaster; }
            set
            {
                isMaster = value;
                
            }
        }

        public byte RetransmitCount
        {
            get { return retransmitCount; }
            set
            {
                retransmitCount = value;
                
            }
        }

        public byte SendDuration
        {
            get { return sendDuration; }
            set
            {
                sendDuration = value;
                
            }
        }


    } // LoRaSettingsConfigData
}
