/*
 * Checks raw bytes against the numeric values of configuration enums and returns true only for
 * accepted values. Two kinds of test are used. Some methods accept only listed members. Others
 * accept an inclusive range between two members, which also admits any number inside that range
 * that names no member.
 */
using System;

namespace CoreConfig
{
    public class ConsistencyChecker
    {
        
        // UART speed
        public static Boolean UARTSpeedValid(byte b)
        {
            // Exactly five speed members are accepted; any other byte returns false.
            return ((b == (byte)UARTSpeed.Speed9600) ||
                    (b == (byte)UARTSpeed.Speed19200) ||
                    (b == (byte)UARTSpeed.Speed38400) ||
                    (b == (byte)UARTSpeed.Speed57600) ||
                    (b == (byte)UARTSpeed.Speed115200));
        }

        // WorkMode (0, 1, 2)
        public static Boolean TransportClientsWorkModeValid(byte b)
        {
            return ((b == (byte)TransportClientsWorkMode.disabled) ||
                    (b == (byte)TransportClientsWorkMode.throughESP) ||
                    (b == (byte)TransportClientsWorkMode.throughSIM800));
        }

        public static Boolean LoRaFrequencyValid(byte b)
        {
            return  (b == (byte)LoraFrequency.MHz433 ||
                     b == (byte)LoraFrequency.MHz866 ||
                     b == (byte)LoraFrequency.MHz915);
        } // LoRaFrequencyValid

        public static Boolean LoRaBandwidthValid(byte b)
        {
          // Range check: every byte from Hz7800's number through Hz250000's passes.
          return (b >= (byte)LoraBandwidth.Hz7800 && b <= (byte)LoraBandwidth.Hz250000);
        } // LoRaBandwidthValid

        public static Boolean SignalOperandValid(byte b)
        {
          return (b >= (byte)SignalOperands.sopCompareNoData && b <= (byte)SignalOperands.sopNotEqual);
        } // SignalOperandValid

        public static Boolean SignalActionValid(byte b)
        {
          return (b == (byte)SignalActions.saRaiseSignal || b == (byte)SignalActions.saResetSignal);
        } // SignalActionValid


        public static Boolean SensorTypeValid(byte b)
        {
          // Unknown is accepted here, since the range starts at it.
          return (b >= (byte)CoreSensorType.Unknown && b <= (byte)CoreSensorType.HCSR04);
        } // SensorTypeValid
    }
}
