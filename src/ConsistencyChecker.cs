using System;

namespace CoreConfig
{
    /// <summary>
    /// Checks raw byte setting values against the codes each setting accepts.
    /// </summary>
    public class ConsistencyChecker
    {
        
        // UART speed
        public static Boolean UARTSpeedValid(byte b)
        {
            // Only these five codes are accepted; other values, including 0, fail.
            return ((b == 1) ||
                    (b == 2) ||
                    (b == 4) ||
                    (b == 6) ||
                    (b == 12));
        }

        // WorkMode (0, 1, 2)
        public static Boolean TransportClientsWorkModeValid(byte b)
        {
            return ((b == 0) ||
                    (b == 1) ||
                    (b == 2));
        }

        /// <summary>
        /// Accepts 1..3 only; 0 fails.
        /// </summary>
        public static Boolean LoRaFrequencyValid(byte b)
        {
            return  (b == 1 ||
                     b == 2 ||
                     b == 3);
        } // LoRaFrequencyValid

        /// <summary>
        /// Inclusive range 1..9.
        /// </summary>
        public static Boolean LoRaBandwidthValid(byte b)
        {
          byte lowest = 1;
          byte highest = 9;
          return (b >= lowest && b <= highest);
        } // LoRaBandwidthValid

        /// <summary>
        /// Inclusive range 1..8.
        /// </summary>
        public static Boolean SignalOperandValid(byte b)
        {
          byte MIN = 1;
          byte MAX = 8;
          return (b >= MIN && b <= MAX);
        } // SignalOperandValid

        public static Boolean SignalActionValid(byte b)
        {
          return (b == 0 || b == 1);
        } // SignalActionValid


        /// <summary>
        /// Inclusive range 0..13, so 0 is accepted.
        /// </summary>
        public static Boolean SensorTypeValid(byte b)
        {
          byte MIN = 0;
          byte MAX = 13;
          return (b >= MIN && b <= MAX);
        } // SensorTypeValid
    }
}
