/*
 * Shows the ESP module settings held in Config.Instance.ESPSettings in a PropertyGrid-style
 * editor. The class keeps no state of its own. Every getter reads straight from the shared
 * settings object, and every setter writes straight back to it, so any other code that uses
 * Config.Instance sees a grid edit at once. Raw bytes from the store appear as enums, yes/no flags
 * or bounded numbers through type converters and editors. Each property is paired with a
 * ShouldSerialize method that returns false.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace CoreConfig
{
    /// <summary>
    /// Instances are views onto the store, not copies of it, so several instances all edit the same
    /// Config.Instance.ESPSettings data. Reading any property needs Config.Instance and its
    /// ESPSettings to exist.
    /// </summary>
    public class ConfigESPSettings
    {
        /// <summary>
        /// The grid sorts categories by name, so the numeric prefix on each category string sets
        /// the order of the groups. Keep the prefixes when renaming or adding a group.
        /// </summary>
        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Скорость работы UART, бод."),
        DisplayName("Скорость UART")]
        [TypeConverter(typeof(MyEnumConverter))]
        public UARTSpeed UARTSpeed
        {
            // The stored byte is cast straight to the enum. A byte that matches no UARTSpeed
            // member comes through as an unnamed numeric enum value instead of failing here.
            get { return (UARTSpeed)Config.Instance.ESPSettings.UartSpeed; }
            // Only the low eight bits of the enum value survive the byte cast, so the enum members
            // must stay within 0..255 to round-trip through the store.
            set { Config.Instance.ESPSettings.UartSpeed = (byte)value; }
        }
        /// <summary>
        /// Returning false makes the grid treat the value as not differing from a default, so it is
        /// not drawn in bold and designer serialization skips it. Every ShouldSerialize method in
        /// this class works the same way.
        /// </summary>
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
            // SerialNumber is a byte and uses the same cast-based enum mapping as UARTSpeed.
            get { return (UARTNumber)Config.Instance.ESPSettings.SerialNumber; }
            set { Config.Instance.ESPSettings.SerialNumber = (byte)value; }
        }
        public bool ShouldSerializeUARTNum()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Соединение с роутером при старте?"),
        DisplayName("Соединение с роутером")]
        [TypeConverter(typeof(YesNoConverter))]
        public bool ConnectToRouter
        {
            // Only a stored 1 reads as true. A 0, or any other byte such as 2, reads as false, and
            // saving that value back through the setter stores 0.
            get { return Config.Instance.ESPSettings.ConnectToRouter == 1; }
            set
            {
                // The setter writes exactly 1 or 0, so the getter's == 1 test always reads back
                // what was set.
                if (value == true)
                    Config.Instance.ESPSettings.ConnectToRouter = 1;
                else
                    Config.Instance.ESPSettings.ConnectToRouter = 0;
            }
        }
        public bool ShouldSerializeConnectToRouter()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("2. Точка доступа"),
        Description("Имя точки доступа."),
        DisplayName("Имя точки доступа")]
        public string APName
        {
            get { return Config.Instance.ESPSettings.APName; } set { Config.Instance.ESPSettings.APName = value; }
        }
        public bool ShouldSerializeAPName()
        {
            return false;
        }

        /// <summary>
        /// PasswordPropertyText only masks the text in the grid; the string is stored as typed. The
        /// setter does not check the eight-character minimum given in the description.
        /// </summary>
        [Browsable(true)]
        [CategoryAttribute("2. Точка доступа"),
        Description("Пароль точки доступа (минимум 8 символов!)."),
        DisplayName("Пароль точки доступа"),
        PasswordPropertyText(true)]
        public string APPassword
        {
            get { return Config.Instance.ESPSettings.APPassword; } set { Config.Instance.ESPSettings.APPassword = value; }
        }
        public bool ShouldSerializeAPPassword()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("3. Роутер"),
        Description("SSID роутера."),
        DisplayName("SSID роутера")]
        public string RouterID
        {
            get { return Config.Instance.ESPSettings.RouterID; } set { Config.Instance.ESPSettings.RouterID = value; }
        }
        public bool ShouldSerializeRouterID()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("3. Роутер"),
        Description("Пароль роутера."),
        DisplayName("Пароль роутера"),
        PasswordPropertyText(true)]
        public string RouterPassword
        {
            get { return Config.Instance.ESPSettings.RouterPassword; } set { Config.Instance.ESPSettings.RouterPassword = value; }
        }
        public bool ShouldSerializeRouterPassword()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("4. Дополнительно"),
        Description("Использовать ли пин пересброса питания при зависании ESP?"),
        DisplayName("Управление питанием")]
        [TypeConverter(typeof(YesNoConverter))]
        public bool UseRebootPin
        {
            // This uses the same 1/0 byte flag rule as ConnectToRouter: only a stored 1 reads as
            // true.
            get { return Config.Instance.ESPSettings.UseRebootPin == 1; }
            set
            {
                if (value == true)
                    Config.Instance.ESPSettings.UseRebootPin = 1;
                else
                    Config.Instance.ESPSettings.UseRebootPin = 0;
            }
        }
        public bool ShouldSerializeUseRebootPin()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("4. Дополнительно"),
        Description("Номер пина для пересброса питания ESP."),
        DisplayName("Пин питания")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 255, 1)]
        public byte RebootPinNumber
        {
            get { return Config.Instance.ESPSettings.RebootPinNumber; } set { Config.Instance.ESPSettings.RebootPinNumber = value; }
        }
        public bool ShouldSerializeRebootPinNumber()
        {
            return false;
        }

        /// <summary>
        /// Because the value is a byte, the timeout can be at most 255 in the seconds unit named by
        /// the display name.
        /// </summary>
        [Browsable(true)]
        [CategoryAttribute("4. Дополнительно"),
        Description("Кол-во секунд, по истечении которых ESP считается зависшим."),
        DisplayName("Таймаут ожидания ответа, с")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 255, 1)]
        public byte HangTimeout
        {
            get { return Config.Instance.ESPSettings.HangTimeout; } set { Config.Instance.ESPSettings.HangTimeout = value; }
        }
        public bool ShouldSerializeHangTimeout()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("4. Дополнительно"),
        Description("Cколько секунд держать питание выключенным при перезагрузке ESP."),
        DisplayName("Длительность пересброса, с")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 255, 1)]
        public byte HangPowerOffTime
        {
            get { return Config.Instance.ESPSettings.HangPowerOffTime; } set { Config.Instance.ESPSettings.HangPowerOffTime = value; }
        }
        public bool ShouldSerializeHangPowerOffTime()
        {
            return false;
        }

        /// <summary>
        /// This is also stored as a byte, so the wait is limited to 0..255 seconds.
        /// </summary>
        [Browsable(true)]
        [CategoryAttribute("4. Дополнительно"),
        Description("Cколько секунд ждать загрузки ESP при инициализации/переинициализации."),
        DisplayName("Ожидание инициализации, с")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 255, 1)]
        public byte WaitInitTime
        {
            get { return Config.Instance.ESPSettings.WaitInitTime; } set { Config.Instance.ESPSettings.WaitInitTime = value; }
        }
        public bool ShouldSerializeWaitInitTime()
        {
            return false;
        }
        
        [Browsable(true)]
        [CategoryAttribute("4. Дополнительно"),
        Description("Уровень для включения питания ESP."),
        DisplayName("Уровень включения")]
        [TypeConverter(typeof(MyEnumConverter))]
        public PowerLevel PowerLevel
        {
            // PowerOnLevel is a byte mapped to PowerLevel by a plain cast. The number behind each
            // PowerLevel member is exactly what gets stored.
            get { return (PowerLevel)Config.Instance.ESPSettings.PowerOnLevel; }
            set { Config.Instance.ESPSettings.PowerOnLevel = (byte)value; }
        }
        public bool ShouldSerializePowerLevel()
        {
            return false;
        }



    }
}
