/*
 * Keeps four independent on/off flags, one for each of the ESP, RS485, LoRa and SD channels; each
 * starts false and Clear sets all four back to false.
 */
namespace CoreConfig
{
    public class TransportSettings
    {
        /// <summary>
        /// A new instance reports every channel unavailable until the matching setter is called.
        /// </summary>
        private bool espAvailable = false;
        private bool rs485Available = false;
        private bool loraAvailable = false;
        private bool sdAvailable = false;

        public bool ESPAvailable
        {
            get { return espAvailable; }
            set { espAvailable = value; }
        }

        public bool RS485Available
        {
            get { return rs485Available; }
            set { rs485Available = value; }
        }

        public bool LoRaAvailable
        {
            get { return loraAvailable; }
            set { loraAvailable = value; }
        }

        public bool SDAvailable
        {
            get { return sdAvailable; }
            set { sdAvailable = value; }
        }

        /// <summary>
        /// Resets through the public properties rather than the fields, so any setter logic also
        /// runs here.
        /// </summary>
        public void Clear()
        {
            ESPAvailable = false;
            RS485Available = false;
            LoRaAvailable = false;
            SDAvailable = false;
        }
    }
}
