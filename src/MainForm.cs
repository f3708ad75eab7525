using System;
using System.Drawing;
using System.Windows.Forms;

namespace CoreConfig
{
    /// <summary>
    /// Главное окно: дерево настроек слева, настройки выбранного узла в гриде справа.
    /// </summary>
    public class MainForm : Form
    {
        private TreeView settingsTree = new TreeView();
        private PropertyGrid settingsGrid = new PropertyGrid();

        public MainForm()
        {
            Text = "Конфигурация ядра";
            Size = new Size(900, 600);

            settingsTree.Name = "settingsTree";
            settingsTree.Dock = DockStyle.Left;
            settingsTree.Width = 200;
            settingsTree.HideSelection = false;
            AddNode("Модуль ESP", TreeNodeType.ESPSettingsNode);
            AddNode("RS-485", TreeNodeType.RS485SettingsNode);
            AddNode("MQTT", TreeNodeType.MQTTSettingsNode);
            AddNode("Модем SIM800", TreeNodeType.SIM800SettingsNode);
            AddNode("ThingSpeak", TreeNodeType.ThingSpeakSettingsNode);
            settingsTree.AfterSelect += settingsTree_AfterSelect;

            settingsGrid.Name = "settingsGrid";
            settingsGrid.Dock = DockStyle.Fill;

            Controls.Add(settingsGrid);
            Controls.Add(settingsTree);
        }

        private void AddNode(string text, TreeNodeType nodeType)
        {
            settingsTree.Nodes.Add(text).Tag = nodeType;
        }

        // выбран узел дерева - показываем его настройки
        private void settingsTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            switch ((TreeNodeType)e.Node.Tag)
            {
                case TreeNodeType.ESPSettingsNode:
                    settingsGrid.SelectedObject = new ConfigESPSettings();
                    break;

                case TreeNodeType.RS485SettingsNode:
                    settingsGrid.SelectedObject = new ConfigRS485Settings();
                    break;

                case TreeNodeType.MQTTSettingsNode:
                    settingsGrid.SelectedObject = new ConfigMQTTSettings();
                    break;

                case TreeNodeType.SIM800SettingsNode:
                    settingsGrid.SelectedObject = new ConfigSIM800Settings();
                    break;

                case TreeNodeType.ThingSpeakSettingsNode:
                    settingsGrid.SelectedObject = new ConfigThingSpeakSettings();
                    break;
            } // switch
        }
    }
}
