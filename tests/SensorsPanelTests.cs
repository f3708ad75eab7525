/*
 * Drives the sensors panel through its controls to check that added sensors are listed and
 * relabelled when the board changes. A second test checks the bytes each editor packs in FillData.
 */
using System;
using System.Windows.Forms;
using CoreConfig;
using Xunit;

public class SensorsPanelTests
{
    [Fact]
    public void AddedSensorsAreListedForTheChosenBoard()
    {
        using (MainForm form = new MainForm())
        {
            // Controls are found by the names MainForm gives them, searching nested panels.
            form.Show();
            TreeView tree = (TreeView)form.Controls.Find("settingsTree", true)[0];
            ComboBox boards = (ComboBox)form.Controls.Find("boardsList", true)[0];
            ListBox types = (ListBox)form.Controls.Find("sensorTypesList", true)[0];
            PropertyGrid grid = (PropertyGrid)form.Controls.Find("sensorGrid", true)[0];
            Button add = (Button)form.Controls.Find("addSensorButton", true)[0];
            ListView list = (ListView)form.Controls.Find("sensorsList", true)[0];

            // Selecting the Sensors node fires AfterSelect, which makes the panel visible.
            foreach (TreeNode node in tree.Nodes)
                if ((TreeNodeType)node.Tag == TreeNodeType.SensorsNode)
                    tree.SelectedNode = node;
            Assert.True(form.Controls.Find("sensorsPanel", true)[0].Visible);
            // Mega is set explicitly because another test may have left the shared board changed.
            boards.SelectedItem = Boards.Mega;

            Choose(types, CoreSensorType.BMP180);
            BMP180Editor bmp180 = (BMP180Editor)grid.SelectedObject;
            bmp180.SensorName = "P1";
            bmp180.I2CNumber = I2CTypes.Wire1;
            add.PerformClick();
            Assert.IsType<BMP180Editor>(grid.SelectedObject);
            // After an add, the grid holds a new editor of the same type, not the one just used.
            Assert.NotSame(bmp180, grid.SelectedObject);

            Choose(types, CoreSensorType.DS18B20);
            ((PinNumberEditor)grid.SelectedObject).PinNumber = 54;
            add.PerformClick();

            Assert.Equal("P1", list.Items[0].Text);
            Assert.Equal("BMP180", list.Items[0].SubItems[1].Text);
            // The BMP180 info shows only the bus, while BH1750's info also shows the address.
            Assert.Equal("I2C: Wire1", list.Items[0].SubItems[2].Text);
            Assert.Equal("пин: A0", list.Items[1].SubItems[2].Text);

            boards.SelectedItem = Boards.ESP;
            Assert.Equal(Boards.ESP, Config.Instance.Board);
            // Changing the board redraws the list, so pin 54 loses its "A0" name on ESP.
            Assert.Equal("пин: 54", list.Items[1].SubItems[2].Text);
            boards.SelectedItem = Boards.Mega;
        }
    }

    /// <summary>
    /// Selecting the matching helper fires the panel's handler, which places a new editor in the
    /// grid.
    /// </summary>
    static void Choose(ListBox types, CoreSensorType sensorType)
    {
        foreach (CoreSensorTypeHelper item in types.Items)
            if (item.SensorType == sensorType)
                types.SelectedItem = item;
    }

    [Fact]
    public void EditorsPackTheirBytes()
    {
        BMP180Editor bmp180 = new BMP180Editor { I2CNumber = I2CTypes.Wire1, PressureType = PressureTypes.MmHg };
        bmp180.FillData();
        // Bus Wire1 becomes the leading 1; the remaining bytes are pinned exactly as packed.
        Assert.Equal(new byte[] { 1, 0, 0x7C, 0x8C, 0x01, 0x00 }, bmp180.Data);

        MAX6675Editor max6675 = new MAX6675Editor { Slow = true };
        max6675.FillData();
        // The Slow flag becomes the last byte 1.
        Assert.Equal(new byte[] { 53, 1 }, max6675.Data);

        HCSR04Editor hcsr04 = new HCSR04Editor { TriggerPin = 7, EchoPin = 8 };
        hcsr04.FillData();
        // Trigger pin comes first, then echo pin.
        Assert.Equal(new byte[] { 7, 8 }, hcsr04.Data);

        DHTEditor dht = new DHTEditor { DHTType = DHTType.DHT_1x, PinNumber = 3 };
        dht.FillData();
        Assert.Equal(new byte[] { 0, 3 }, dht.Data);

        BH1750Editor bh1750 = new BH1750Editor { Address = BH1750Addresses.SecondAddress };
        bh1750.FillData();
        // The default bus stays 0, and SecondAddress packs as 0x5C.
        Assert.Equal(new byte[] { 0, 0x5C }, bh1750.Data);
    }
}
