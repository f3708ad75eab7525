/*
 * Builds the main window. On the left is a tree of setting sections. On the right, the chosen
 * section shows either a property grid holding a fresh screen object or the sensors panel. In the
 * sensors panel, picking a board writes Config.Instance.Board, and picking a sensor type puts a
 * new editor for that type into a second grid. The add button copies the editor's packed values
 * into a form-local list, and the whole list is redrawn into a details view after every add and
 * every board change. The tests find controls by the Name values set here, so renaming one breaks
 * them.
 */
using System;
using System.Collections.Generic;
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

        // панель датчиков
        private Panel sensorsPanel = new Panel();
        private ComboBox boardsList = new ComboBox();
        private ListBox sensorTypesList = new ListBox();
        private PropertyGrid sensorGrid = new PropertyGrid();
        private Button addSensorButton = new Button();
        private ListView sensorsList = new ListView();
        /// <summary>
        /// Sensors live only in this form, and FillSensorsList redraws the view from this list.
        /// </summary>
        private List<SensorConfigData> sensors = new List<SensorConfigData>(); // добавленные датчики

        public MainForm()
        {
            Text = "Конфигурация ядра";
            Size = new Size(900, 600);

            settingsTree.Name = "settingsTree";
            settingsTree.Dock = DockStyle.Left;
            settingsTree.Width = 200;
            // Keeps the selected node highlighted while focus is in a grid.
            settingsTree.HideSelection = false;
            // Each node's Tag holds its TreeNodeType, and settingsTree_AfterSelect casts it back,
            // so every node needs one.
            AddNode("Модуль ESP", TreeNodeType.ESPSettingsNode);
            AddNode("RS-485", TreeNodeType.RS485SettingsNode);
            AddNode("MQTT", TreeNodeType.MQTTSettingsNode);
            AddNode("Модем SIM800", TreeNodeType.SIM800SettingsNode);
            AddNode("ThingSpeak", TreeNodeType.ThingSpeakSettingsNode);
            AddNode("Датчики", TreeNodeType.SensorsNode);
            settingsTree.AfterSelect += settingsTree_AfterSelect;

            settingsGrid.Name = "settingsGrid";
            settingsGrid.Dock = DockStyle.Fill;

            CreateSensorsPanel();

            // WinForms docks the last-added control first. The tree therefore takes the left edge,
            // and the grid and sensors panel both fill the rest; only one of them is visible at a
            // time.
            Controls.Add(settingsGrid);
            Controls.Add(sensorsPanel);
            Controls.Add(settingsTree);
        }

        private void CreateSensorsPanel()
        {
            sensorsPanel.Name = "sensorsPanel";
            sensorsPanel.Dock = DockStyle.Fill;
            // Hidden until the Sensors node is selected; the settings grid shows instead.
            sensorsPanel.Visible = false;

            Panel boardPanel = new Panel();
            boardPanel.Dock = DockStyle.Top;
            boardPanel.Height = 30;
            Label boardLabel = new Label();
            boardLabel.Text = "Плата:";
            boardLabel.Location = new Point(5, 7);
            boardLabel.AutoSize = true;
            boardsList.Name = "boardsList";
            boardsList.DropDownStyle = ComboBoxStyle.DropDownList;
            boardsList.Location = new Point(60, 4);
            // The current board is selected before the handler is attached, so this first
            // selection neither writes Config back nor redraws the list.
            foreach (Boards board in Enum.GetValues(typeof(Boards)))
                boardsList.Items.Add(board);
            boardsList.SelectedItem = Config.Instance.Board;
            boardsList.SelectedIndexChanged += boardsList_SelectedIndexChanged;
            boardPanel.Controls.Add(boardLabel);
            boardPanel.Controls.Add(boardsList);

            sensorTypesList.Name = "sensorTypesList";
            sensorTypesList.Dock = DockStyle.Left;
            sensorTypesList.Width = 220;
            // Unknown is left out. Each other type is wrapped in CoreSensorTypeHelper, whose
            // ToString gives the list text, for example "Температура DS18B20".
            foreach (CoreSensorType sensorType in Enum.GetValues(typeof(CoreSensorType)))
                if (sensorType != CoreSensorType.Unknown)
                    sensorTypesList.Items.Add(new CoreSensorTypeHelper(sensorType));
            sensorTypesList.SelectedIndexChanged += sensorTypesList_SelectedIndexChanged;

            sensorGrid.Name = "sensorGrid";
            sensorGrid.Dock = DockStyle.Fill;

            addSensorButton.Name = "addSensorButton";
            addSensorButton.Text = "Добавить";
            addSensorButton.Dock = DockStyle.Bottom;
            addSensorButton.Click += addSensorButton_Click;

            sensorsList.Name = "sensorsList";
            sensorsList.Dock = DockStyle.Bottom;
            sensorsList.Height = 200;
            sensorsList.View = View.Details;
            sensorsList.FullRowSelect = true;
            sensorsList.Columns.Add("Имя", 150);
            sensorsList.Columns.Add("Тип", 150);
            sensorsList.Columns.Add("Настройки", 300);

            sensorsPanel.Controls.Add(sensorGrid);
            sensorsPanel.Controls.Add(addSensorButton);
            sensorsPanel.Controls.Add(sensorTypesList);
            sensorsPanel.Controls.Add(sensorsList);
            // Same docking rule as the window. The board bar takes the top, the list the bottom,
            // and the types list the left; the button sits above the list, and the grid fills the
            // rest.
            sensorsPanel.Controls.Add(boardPanel);

            // The handler is already attached, so this selection fires it and the sensor grid
            // holds an editor from the start, which addSensorButton_Click relies on.
            sensorTypesList.SelectedIndex = 0;
        }

        /// <summary>
        /// Создаёт редактор настроек датчика выбранного типа
        /// </summary>
        private static SensorEditor CreateSensorEditor(CoreSensorType sensorType)
        {
            // Pin-based types share PinNumberEditor and I2C types share I2CEditor, both given the
            // type. Every other listed type has its own editor, and a type with no case returns
            // null.
            switch (sensorType)
            {
                case CoreSensorType.DS18B20:
                case CoreSensorType.DigitalPortState:
                case CoreSensorType.AnalogPortState:
                    return new PinNumberEditor(sensorType);

                case CoreSensorType.Si7021:
                case CoreSensorType.DS3231:
                case CoreSensorType.DS3231Temperature:
                    return new I2CEditor(sensorType);

                case CoreSensorType.DHT: return new DHTEditor();
                case CoreSensorType.BH1750: return new BH1750Editor();
                case CoreSensorType.MAX44009: return new MAX44009Editor();
                case CoreSensorType.MAX6675: return new MAX6675Editor();
                case CoreSensorType.BMP180: return new BMP180Editor();
                case CoreSensorType.HCSR04: return new HCSR04Editor();
                case CoreSensorType.UserDataSensor: return new UserdataSensorEditor();
            } // switch
            return null;
        }

        // выводим список добавленных датчиков
        private void FillSensorsList()
        {
            // Rebuilt from scratch each time, so pin labels follow the current board: pin 54 shows
            // "A0" on Mega but "54" on ESP.
            sensorsList.Items.Clear();
            foreach (SensorConfigData sensor in sensors)
            {
                ListViewItem item = sensorsList.Items.Add(sensor.SensorName);
                item.SubItems.Add(SensorConfigData.GetTypeString(sensor.SensorType));
                item.SubItems.Add(sensor.GetAdditionalInfo());
            }
        }

        private void boardsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are Boards values, and DropDownList prevents typed text, so the cast
            // holds. The redraw then relabels pins for the new board.
            Config.Instance.Board = (Boards)boardsList.SelectedItem;
            FillSensorsList();
        }

        private void sensorTypesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new editor replaces the shown one, so unsaved edits are dropped when another type
            // is picked.
            sensorGrid.SelectedObject = CreateSensorEditor(((CoreSensorTypeHelper)sensorTypesList.SelectedItem).SensorType);
        }

        // добавляем датчик с настройками из редактора, редактору - новый объект того же типа
        private void addSensorButton_Click(object sender, EventArgs e)
        {
            SensorEditor editor = (SensorEditor)sensorGrid.SelectedObject;
            // FillData packs the editor's fields into Data and DataLength; it must run before they
            // are read below.
            editor.FillData();

            SensorConfigData sensor = new SensorConfigData();
            sensor.SensorName = editor.SensorName;
            sensor.SensorType = editor.SensorType;
            sensor.DataLength = editor.DataLength;
            sensor.Data = editor.Data;
            // Names are not checked, so a duplicate name becomes a second row.
            sensors.Add(sensor);

            // The grid gets a new editor of the same type, so later edits do not go into the
            // object whose values were just added.
            sensorGrid.SelectedObject = CreateSensorEditor(editor.SensorType);
            FillSensorsList();
        }

        private void AddNode(string text, TreeNodeType nodeType)
        {
            settingsTree.Nodes.Add(text).Tag = nodeType;
        }

        // выбран узел дерева - показываем его настройки
        private void settingsTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The Sensors node shows the panel, and any other node shows the grid.
            sensorsPanel.Visible = (TreeNodeType)e.Node.Tag == TreeNodeType.SensorsNode;
            settingsGrid.Visible = !sensorsPanel.Visible;

            // The Sensors node has no case, so the hidden grid keeps its previous object. Each
            // other node gets a new screen object on every selection; the tests show these screens
            // write straight into Config.Instance, so nothing is lost by recreating them.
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
