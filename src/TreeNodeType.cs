/*
 * Enumerates the kinds of settings nodes in the settings trees. Values are implicit: DataNode is 0
 * and each later member adds one.
 */
using System.Windows.Forms;

namespace CoreConfig
{
    // перечисление типов настроек для деревьев
    public enum TreeNodeType
    {
        DataNode,
        MainSettingsNode,
        LoRaSettingsNode,
        RS485SettingsNode,
        ESPSettingsNode,
        SensorsNode,
        SDSettingsNode,
        SignalsSettingsNode,
        MQTTSettingsNode,
        SIM800SettingsNode,
        ThingSpeakSettingsNode
    }
}
