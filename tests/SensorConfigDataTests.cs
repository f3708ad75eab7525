/*
 * Tests SensorConfigData's text helpers. Pin labels depend on Config.Instance.Board, so these
 * tests set the board first and put back Mega at the end.
 */
using System.Collections.Generic;
using CoreConfig;
using Xunit;

public class SensorConfigDataTests
{
    [Fact]
    public void GetAdditionalInfoDescribesPinAndI2CSensors()
    {
        Config.Instance.Board = Boards.Mega;
        SensorConfigData pinSensor = new SensorConfigData { SensorType = CoreSensorType.DS18B20, Data = new byte[] { 54 } };
        // For this I2C sensor the first data byte is the bus and the second is the address, as the
        // expected text "Wire1; адрес: 0x5C" shows.
        SensorConfigData i2cSensor = new SensorConfigData { SensorType = CoreSensorType.BH1750, Data = new byte[] { 1, 0x5C } };

        Assert.Equal("пин: A0", pinSensor.GetAdditionalInfo());
        Assert.Equal("I2C: Wire1; адрес: 0x5C", i2cSensor.GetAdditionalInfo());
    }

    [Fact]
    public void GetPinStringNamesAnalogPinsByBoard()
    {
        Config.Instance.Board = Boards.Mega;
        // On Mega pin 54 is named A0, on Atmega328 pin 14 is; on ESP, and above the analog range,
        // the plain number is printed.
        Assert.Equal("A0", SensorConfigData.GetPinString(54));
        Assert.Equal("70", SensorConfigData.GetPinString(70));

        Config.Instance.Board = Boards.Atmega328;
        Assert.Equal("A0", SensorConfigData.GetPinString(14));
        Assert.Equal("22", SensorConfigData.GetPinString(22));

        Config.Instance.Board = Boards.ESP;
        Assert.Equal("54", SensorConfigData.GetPinString(54));

        // Restores the default, because Config.Instance is shared by all tests.
        Config.Instance.Board = Boards.Mega;
    }

    [Fact]
    public void LabelsOfTypesAndData()
    {
        Assert.Equal("аналоговый порт", SensorConfigData.GetTypeString(CoreSensorType.AnalogPortState));
        Assert.Equal("BMP180", SensorConfigData.GetTypeString(CoreSensorType.BMP180));
        // Unknown types and data types both print "-".
        Assert.Equal("-", SensorConfigData.GetTypeString(CoreSensorType.Unknown));

        Assert.Equal("температура, давление, высота", SensorConfigData.GetDataTypeString(CoreDataType.Barometric));
        Assert.Equal("-", SensorConfigData.GetDataTypeString(CoreDataType.UnknownType));

        Assert.Equal("Температура DS18B20", new CoreSensorTypeHelper(CoreSensorType.DS18B20).ToString());
    }

    [Fact]
    public void SignalRecordLengthCountsOptionalParts()
    {
        SignalConfigData signal = new SignalConfigData();
        // An empty signal already takes 5 bytes and prints "не назначено".
        Assert.Equal(5, signal.RecordLength);
        Assert.Equal("не назначено", signal.ToString());

        signal.WorkOnTime = true;
        signal.Data = new byte[4];
        signal.Actions = new List<SignalOneAction>
        {
            new SignalOneAction { ActionData = new byte[2] },
            new SignalOneAction()
        };
        signal.SensorName = "T1";

        // The length grows from 5 to 22 once the time flag, 4 data bytes, two actions (one
        // carrying 2 bytes) and a name are set; ToString then shows the name.
        Assert.Equal(22, signal.RecordLength);
        Assert.Equal("T1", signal.ToString());
    }
}
