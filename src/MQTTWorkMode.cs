/*
 * Enumerates the MQTT work modes, each with a Russian display description.
 */
using System.ComponentModel;

namespace CoreConfig
{
    public enum MQTTWorkMode
    {
        /// <summary>
        /// As the first member, disabled is 0, the default value.
        /// </summary>
        [Description("выключено")]
        disabled,
        [Description("через ESP")]
        throughESP,
        [Description("через SIM800")]
        throughSIM800
    }
}
