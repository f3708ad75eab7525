/*
 * Holds one shared controller configuration. A static field creates the object eagerly, so
 * Instance is never null, and it exposes the chosen board plus five settings objects. Only Board
 * can be replaced. Each settings object is created once with the instance and returned by a
 * get-only property, so screens change its fields in place and every reader sees the same object.
 */
namespace CoreConfig
{
    /// <summary>
    /// Одна общая конфигурация контроллера, которую правят все экраны настроек.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// State written through Instance lasts for the whole process, which is why the tests that
        /// change it run one at a time.
        /// </summary>
        private static Config instance = new Config();
        public static Config Instance
        {
            get { return instance; }
        }

        public Boards Board
        {
            get { return board; }
            set { board = value; }
        }

        public ESPSettingsConfigData ESPSettings
        {
            get { return espSettings; }
        }

        public MQTTSettingsConfigData MQTTSettings
        {
            get { return mqttSettings; }
        }

        public SIM800SettingsConfigData SIM800Settings
        {
            get { return sim800Settings; }
        }

        public RS485SettingsConfigData RS485Settings
        {
            get { return rs485Settings; }
        }

        public ThingSpeakSettingsConfigData ThingSpeakSettings
        {
            get { return thingSpeakSettings; }
        }

        //-------------------------------------------------------------------------
        // данные
        //-------------------------------------------------------------------------
        private Boards board = Boards.Mega; // плата контроллера
        /// <summary>
        /// These five objects are assigned only here, since no property has a setter.
        /// </summary>
        private ESPSettingsConfigData espSettings = new ESPSettingsConfigData(); // настройки ESP
        private MQTTSettingsConfigData mqttSettings = new MQTTSettingsConfigData(); // настройки MQTT
        private SIM800SettingsConfigData sim800Settings = new SIM800SettingsConfigData(); // настройки SIM800
        private RS485SettingsConfigData rs485Settings = new RS485SettingsConfigData(); // настройки RS-485
        private ThingSpeakSettingsConfigData thingSpeakSettings = new ThingSpeakSettingsConfigData(); // настройки ThingSpeak
    }
}
