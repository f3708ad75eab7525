/*
 * Checks the rule helpers against fixed inputs: which raw byte codes the consistency checker
 * accepts, how enum labels map to values and back, how the decimal-separator converter handles
 * unexpected input, and that clearing transport settings resets every channel flag.
 */
using System;
using CoreConfig;
using Xunit;

public class RulesTests
{
    [Fact]
    public void ConsistencyCheckerAcceptsOnlyKnownCodes()
    {
        // The checks take raw stored byte codes. Each pair fixes one accepted and one rejected
        // code; 12 is also the code that typing "115200" into the ESP screen stores.
        Assert.True(ConsistencyChecker.UARTSpeedValid(12));
        Assert.False(ConsistencyChecker.UARTSpeedValid(3));
        Assert.True(ConsistencyChecker.TransportClientsWorkModeValid(2));
        Assert.False(ConsistencyChecker.TransportClientsWorkModeValid(3));
        Assert.True(ConsistencyChecker.LoRaFrequencyValid(1));
        Assert.False(ConsistencyChecker.LoRaFrequencyValid(0));
        Assert.True(ConsistencyChecker.LoRaBandwidthValid(9));
        Assert.False(ConsistencyChecker.LoRaBandwidthValid(10));
        Assert.True(ConsistencyChecker.SignalOperandValid(8));
        Assert.False(ConsistencyChecker.SignalOperandValid(0));
        Assert.True(ConsistencyChecker.SignalActionValid(1));
        Assert.False(ConsistencyChecker.SignalActionValid(2));
        // Code 14 is rejected while every declared CoreSensorType passes, so no declared member
        // may have the value 14.
        Assert.False(ConsistencyChecker.SensorTypeValid(14));
        foreach (CoreSensorType type in Enum.GetValues(typeof(CoreSensorType)))
            Assert.True(ConsistencyChecker.SensorTypeValid((byte)type));
    }

    [Fact]
    public void EnumHelpersMapDescriptionsBothWays()
    {
        // The lookup uses the shown label. For UARTSpeed that label is "115200", and the member
        // name is rejected below; for FractDelimiterTypes the label equals the member name.
        Assert.Equal(UARTSpeed.Speed115200, EnumHelpers.GetValueFromDescription<UARTSpeed>("115200"));
        Assert.Equal("Высокий", EnumHelpers.GetEnumDescription(PowerLevel.High));
        Assert.Equal(FractDelimiterTypes.Dot, EnumHelpers.GetValueFromDescription<FractDelimiterTypes>("Dot"));
        Assert.Equal("Comma", EnumHelpers.GetEnumDescription(FractDelimiterTypes.Comma));

        // Unknown text throws ArgumentException with a "Not found." message and ParamName
        // "description". A non-enum type such as int throws InvalidOperationException instead.
        ArgumentException error = Assert.Throws<ArgumentException>(() => EnumHelpers.GetValueFromDescription<UARTSpeed>("Speed9600"));
        Assert.StartsWith("Not found.", error.Message);
        Assert.Equal("description", error.ParamName);
        Assert.Throws<InvalidOperationException>(() => EnumHelpers.GetValueFromDescription<int>("1"));
    }

    [Fact]
    public void FractDelimiterConverterFallsBackToComma()
    {
        Assert.Equal(FractDelimiterTypes.Dot, FractDelimiterConverter.ConvertFrom('.'));
        Assert.Equal(FractDelimiterTypes.Comma, FractDelimiterConverter.ConvertFrom(','));
        // Any character other than '.' reads as Comma, and an undefined value such as 5 writes
        // ','.
        Assert.Equal(FractDelimiterTypes.Comma, FractDelimiterConverter.ConvertFrom('x'));

        Assert.Equal('.', FractDelimiterConverter.ConvertTo(FractDelimiterTypes.Dot));
        Assert.Equal(',', FractDelimiterConverter.ConvertTo(FractDelimiterTypes.Comma));
        Assert.Equal(',', FractDelimiterConverter.ConvertTo((FractDelimiterTypes)5));
    }

    [Fact]
    public void TransportSettingsClearDropsEveryChannel()
    {
        // All four flags start true, so the assert fails if Clear leaves any of them set.
        TransportSettings settings = new TransportSettings { ESPAvailable = true, RS485Available = true, LoRaAvailable = true, SDAvailable = true };
        settings.Clear();
        Assert.False(settings.ESPAvailable || settings.RS485Available || settings.LoRaAvailable || settings.SDAvailable);
    }
}
