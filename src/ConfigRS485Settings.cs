/*
 * Maps the RS-485 settings in Config.Instance.RS485Settings onto PropertyGrid properties. Each
 * getter and setter goes straight to the shared store. Byte fields appear as enums or bounded
 * numbers, and all ShouldSerialize methods return false.
 */
using System.ComponentModel;

namespace CoreConfig
{
    public class ConfigRS485Settings
    {
        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Скорость работы UART, бод."),
        DisplayName("Скорость UART")]
        [TypeConverter(typeof(MyEnumConverter))]
        public UARTSpeed UARTSpeed
        {
            // The UART speed byte is cast directly to UARTSpeed, so the enum's member values must
            // match the bytes the store holds.
            get { return (UARTSpeed)Config.Instance.RS485Settings.UartSpeed; }
            set { Config.Instance.RS485Settings.UartSpeed = (byte)value; }
        }
        public bool ShouldSerializeUARTSpeed()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Номер используемого UART."),
        DisplayName("Номер UART")]
        [TypeConverter(typeof(MyEnumConverter))]
        public UARTNumber UARTNum
        {
            get { return (UARTNumber)Config.Instance.RS485Settings.SerialNumber; }
            set { Config.Instance.RS485Settings.SerialNumber = (byte)value; }
        }
        public bool ShouldSerializeUARTNum()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Номер пина управления приёмом/передачей RS-485."),
        DisplayName("Пин направления")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 255, 1)]
        public byte DEPin
        {
            get { return Config.Instance.RS485Settings.DEPin; } set { Config.Instance.RS485Settings.DEPin = value; }
        }
        public bool ShouldSerializeDEPin()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Режим работы RS-485."),
        DisplayName("Режим работы"),
        TypeConverter(typeof(MyEnumConverter))]
        public TransportWorkMode WorkMode
        {
            // IsMasterMode is a byte shown as a TransportWorkMode. The number each enum member
            // carries is what gets stored, so renumbering that enum changes the byte written to
            // the settings. For example, a member with value 1 stores 1.
            get { return (TransportWorkMode)Config.Instance.RS485Settings.IsMasterMode; }
            set { Config.Instance.RS485Settings.IsMasterMode = (byte)value; }
        }
        public bool ShouldSerializeWorkMode()
        {
            return false;
        }
    }
}
