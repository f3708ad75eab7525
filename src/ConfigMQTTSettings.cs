/*
 * Shows the MQTT client settings in Config.Instance.MQTTSettings in a PropertyGrid. Every access
 * reads or writes the shared store directly, with no local copy. Enums, text fields and bounded
 * ushort numbers each get the converter or editor that fits their type. Every ShouldSerialize
 * method returns false, so the grid never shows a value as changed from its default.
 */
using System.ComponentModel;

namespace CoreConfig
{
    public class ConfigMQTTSettings
    {

        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Режим работы MQTT."),
        DisplayName("Режим работы"),
        TypeConverter(typeof(MyEnumConverter))]
        public TransportClientsWorkMode WorkMode
        {
            // Unlike the byte-backed enums in the other settings classes, WorkMode is stored with
            // its own enum type, so no cast happens in either direction.
            get { return Config.Instance.MQTTSettings.WorkMode; } set { Config.Instance.MQTTSettings.WorkMode = value; }
        }
        /// <summary>
        /// Returning false keeps the value out of bold display and designer serialization. The same
        /// applies to every ShouldSerialize method below.
        /// </summary>
        public bool ShouldSerializeWorkMode()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Имя вашего клиента MQTT."),
        DisplayName("Имя клиента")]
        public string ClientID
        {
            get { return Config.Instance.MQTTSettings.ClientID; } set { Config.Instance.MQTTSettings.ClientID = value; }
        }
        public bool ShouldSerializeClientID()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("2. Брокер MQTT"),
        Description("Адрес сервера брокера MQTT."),
        DisplayName("Адрес сервера")]
        public string ServerAddress
        {
            get { return Config.Instance.MQTTSettings.ServerAddress; } set { Config.Instance.MQTTSettings.ServerAddress = value; }
        }
        public bool ShouldSerializeServerAddress()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("2. Брокер MQTT"),
        Description("Номер порта брокера MQTT."),
        DisplayName("Порт")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 65535, 1)]
        public ushort ServerPort
        {
            get { return Config.Instance.MQTTSettings.ServerPort; } set { Config.Instance.MQTTSettings.ServerPort = value; }
        }
        public bool ShouldSerializeServerPort()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("2. Брокер MQTT"),
        Description("Имя пользователя на брокере MQTT."),
        DisplayName("Имя пользователя")]
        public string UserName
        {
            get { return Config.Instance.MQTTSettings.UserName; } set { Config.Instance.MQTTSettings.UserName = value; }
        }
        public bool ShouldSerializeUserName()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("2. Брокер MQTT"),
        Description("Пароль пользователя на брокере MQTT."),
        DisplayName("Пароль")]
        public string Password
        {
            get { return Config.Instance.MQTTSettings.Password; } set { Config.Instance.MQTTSettings.Password = value; }
        }
        public bool ShouldSerializePassword()
        {
            return false;
        }

        /// <summary>
        /// This is declared last but placed in category 1, so the grid lists it in the first group
        /// wherever it sits in the file.
        /// </summary>
        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Интервал между публикацией одного топика, миллисекунд."),
        DisplayName("Интервал публикации")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(500, 65535, 1)]
        public ushort IntervalBetweenTopics
        {
            get { return Config.Instance.MQTTSettings.IntervalBetweenTopics; } set { Config.Instance.MQTTSettings.IntervalBetweenTopics = value; }
        }
        public bool ShouldSerializeIntervalBetweenTopics()
        {
            return false;
        }

    }
}
