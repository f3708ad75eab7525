/*
 * Checks each settings screen as a property grid would use it, typing text through the property's
 * converter and reading the result from Config.Instance. It also checks that the main window shows
 * the matching screen type for each tree node, and it tests the shared yes/no, enum-label and
 * numeric converters directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CoreConfig;
using Xunit;

public class SettingsScreensTests
{
    [Fact]
    public void ESPScreenWritesBytes()
    {
        // Starting values differ from the expected results, so the asserts prove the typed text
        // was written.
        Config.Instance.ESPSettings.UartSpeed = 1;
        Config.Instance.ESPSettings.ConnectToRouter = 1;
        ConfigESPSettings screen = new ConfigESPSettings();

        // The label "115200" is stored as code 12, and "Нет" is stored as 0.
        GridContext.Type(screen, "UARTSpeed", "115200");
        GridContext.Type(screen, "ConnectToRouter", "Нет");

        Assert.Equal(12, Config.Instance.ESPSettings.UartSpeed);
        Assert.Equal(0, Config.Instance.ESPSettings.ConnectToRouter);
    }

    [Fact]
    public void MQTTScreenClampsPort()
    {
        // 70000 is out of range for a port and is stored as 65535.
        GridContext.Type(new ConfigMQTTSettings(), "ServerPort", "70000");
        Assert.Equal(65535, Config.Instance.MQTTSettings.ServerPort);
    }

    [Fact]
    public void RS485ScreenWritesWorkMode()
    {
        Config.Instance.RS485Settings.IsMasterMode = 1;
        // The slave-mode label is stored as IsMasterMode 0.
        GridContext.Type(new ConfigRS485Settings(), "WorkMode", "Режим слейва");
        Assert.Equal(0, Config.Instance.RS485Settings.IsMasterMode);
    }

    [Fact]
    public void SIM800ScreenClampsTimeoutAndShowsNumbers()
    {
        ConfigSIM800Settings screen = new ConfigSIM800Settings();
        GridContext.Type(screen, "HangTimeout", "10");
        // The numbers are set after the screen was built and still appear joined as "1,2", so the
        // screen reads Config live.
        Config.Instance.SIM800Settings.KnownNumbers = new List<string> { "1", "2" };

        // A timeout of 10 is stored as 60.
        Assert.Equal(60, Config.Instance.SIM800Settings.HangTimeout);
        Assert.Equal("1,2", GridContext.Shown(screen, "KnownNumbers"));
    }

    [Fact]
    public void ThingSpeakScreenWritesModeAndInterval()
    {
        ConfigThingSpeakSettings screen = new ConfigThingSpeakSettings();
        GridContext.Type(screen, "WorkMode", "через SIM800");
        // Non-numeric text does not throw, and the stored interval is then 5.
        GridContext.Type(screen, "UpdateInterval", "abc");

        Assert.Equal(TransportClientsWorkMode.throughSIM800, Config.Instance.ThingSpeakSettings.WorkMode);
        Assert.Equal(5, Config.Instance.ThingSpeakSettings.UpdateInterval);
    }

    [Fact]
    public void MainWindowShowsSettingsOfSelectedNode()
    {
        // The Sensors node is absent from this map and is skipped. Each matched node is removed
        // from the map, so Assert.Empty proves the tree has a node for every screen.
        Dictionary<TreeNodeType, Type> screens = new Dictionary<TreeNodeType, Type>
        {
            { TreeNodeType.ESPSettingsNode, typeof(ConfigESPSettings) },
            { TreeNodeType.RS485SettingsNode, typeof(ConfigRS485Settings) },
            { TreeNodeType.MQTTSettingsNode, typeof(ConfigMQTTSettings) },
            { TreeNodeType.SIM800SettingsNode, typeof(ConfigSIM800Settings) },
            { TreeNodeType.ThingSpeakSettingsNode, typeof(ConfigThingSpeakSettings) }
        };
        using (MainForm form = new MainForm())
        {
            form.Show();
            TreeView tree = (TreeView)form.Controls.Find("settingsTree", true)[0];
            PropertyGrid grid = (PropertyGrid)form.Controls.Find("settingsGrid", true)[0];
            foreach (TreeNode node in tree.Nodes)
            {
                if (!screens.ContainsKey((TreeNodeType)node.Tag))
                    continue;
                tree.SelectedNode = node;
                Assert.IsType(screens[(TreeNodeType)node.Tag], grid.SelectedObject);
                screens.Remove((TreeNodeType)node.Tag);
            }
        }
        Assert.Empty(screens);
    }

    [Fact]
    public void YesNoConverterWordsAndFallback()
    {
        // The converter is taken from the property's descriptor, the same way the grid gets it.
        TypeConverter converter = TypeDescriptor.GetProperties(typeof(ConfigESPSettings))["UseRebootPin"].Converter;

        Assert.Equal("Да", converter.ConvertToString(true));
        Assert.Equal("Нет", converter.ConvertToString(false));
        Assert.Equal(true, converter.ConvertFromString("Да"));
        Assert.Equal(false, converter.ConvertFromString("Нет"));
        // Beyond the Russian words, "True" is accepted; other text throws.
        Assert.Equal(true, converter.ConvertFromString("True"));
        Assert.ThrowsAny<Exception>(() => converter.ConvertFromString("может быть"));
    }

    [Fact]
    public void MyEnumConverterLabelsAndErrors()
    {
        MyEnumConverter converter = new MyEnumConverter(typeof(TransportClientsWorkMode));

        // Both the label and the member name parse; unknown text throws ArgumentException.
        Assert.Equal(TransportClientsWorkMode.throughESP, converter.ConvertFrom("через ESP"));
        Assert.Equal(TransportClientsWorkMode.disabled, converter.ConvertFrom("disabled"));
        Assert.Equal("через SIM800", converter.ConvertToString(TransportClientsWorkMode.throughSIM800));
        // The undefined value 7 converts to the disabled value itself, not to a string.
        Assert.Equal(TransportClientsWorkMode.disabled, converter.ConvertTo((TransportClientsWorkMode)7, typeof(string)));
        Assert.Throws<ArgumentException>(() => converter.ConvertFrom("никак"));
    }

    [Fact]
    public void NumericUpDownConverterKeepsRangeAndType()
    {
        ConfigESPSettings screen = new ConfigESPSettings();
        PropertyDescriptor pin = TypeDescriptor.GetProperties(screen)["RebootPinNumber"];
        GridContext context = new GridContext(screen, pin);

        // Text is clamped to the byte range ("-3" gives 0), and a decimal such as 42m is narrowed
        // to a byte.
        Assert.Equal((byte)200, pin.Converter.ConvertFrom(context, null, "200"));
        Assert.Equal((byte)0, pin.Converter.ConvertFrom(context, null, "-3"));
        Assert.Equal((byte)42, pin.Converter.ConvertFrom(context, null, 42m));
        Assert.Equal("42", pin.Converter.ConvertTo(context, null, (byte)42, typeof(string)));
        // An int such as 300 and a call without a context both throw NotSupportedException rather
        // than being clamped.
        Assert.Throws<NotSupportedException>(() => pin.Converter.ConvertFrom(context, null, 300));
        Assert.Throws<NotSupportedException>(() => pin.Converter.ConvertFrom(null, null, "5"));
    }
}
