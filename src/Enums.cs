/*
 * Declares the enumerations used for controller settings: measurement units, bus addresses, radio
 * and serial parameters, transport modes, sensor and data kinds, boards and number formatting.
 * Most members carry a System.ComponentModel.Description attribute with display text, which can be
 * read back through reflection. Where values are explicit, the numbers are part of what the code
 * relies on. Where values are not given, members are numbered from 0 in declaration order, so
 * reordering them changes their values.
 */
namespace CoreConfig
{
     public enum PressureTypes
    {
       [System.ComponentModel.Description("В мм.рт.ст.")]
        MmHg=0,
        [System.ComponentModel.Description("В паскалях")]
        Pascals=1
    }
    
    /// <summary>
    /// Values are implicit: Celsius is 0 and Fahrenheit is 1.
    /// </summary>
    public enum UnitTemperature
    {
        [System.ComponentModel.Description("Цельсии")]
        UnitCelsius,
        [System.ComponentModel.Description("Фаренгейты")]      
        UnitFahrenheit
    }
    
    public enum MAX44009Addresses
    {
        [System.ComponentModel.Description("Первый адрес на шине")]
         FirstAddress=0x4A,
         [System.ComponentModel.Description("Второй адрес на шине")]
        SecondAddress=0x4B
    }
    
    public enum LoraFrequency
    {
        /// <summary>
        /// Numbering starts at 1, so a zero-initialized field holds no named member. The value is
        /// an index, not the frequency.
        /// </summary>
        [System.ComponentModel.Description("433 MHz")]MHz433=1,
        [System.ComponentModel.Description("866 MHz")]MHz866=2,
        [System.ComponentModel.Description("915 MHz")]MHz915=3,
    }
    
    public enum LoraBandwidth
    {
        /// <summary>
        /// Values 1..9 rise with the bandwidth but are only indexes, and the amount in Hz is in the
        /// name. For example, Hz62500 is 7 for 62.5 kHz. The descriptions use a comma as the
        /// decimal separator.
        /// </summary>
        [System.ComponentModel.Description("7,8 KHz")]Hz7800=1,
        [System.ComponentModel.Description("10,4 KHz")]Hz10400=2,
        [System.ComponentModel.Description("15,6 KHz")]Hz15600=3,
        [System.ComponentModel.Description("20,8 KHz")]Hz20800=4,
        [System.ComponentModel.Description("31,25 KHz")]Hz31250=5,
        [System.ComponentModel.Description("41,7 KHz")]Hz41700=6,
        [System.ComponentModel.Description("62,5 KHz")]Hz62500=7,
        [System.ComponentModel.Description("125 KHz")]Hz125000=8,
        [System.ComponentModel.Description("250 KHz")]Hz250000=9
    }

    public enum UARTSpeed
    {
        /// <summary>
        /// Each value is the baud rate in the description divided by 9600: 19200/9600 = 2,
        /// 57600/9600 = 6 and 115200/9600 = 12.
        /// </summary>
        [System.ComponentModel.Description("9600")]Speed9600=1,
        [System.ComponentModel.Description("19200")]Speed19200=2,
        [System.ComponentModel.Description("38400")]Speed38400=4,
        [System.ComponentModel.Description("57600")]Speed57600=6,
        [System.ComponentModel.Description("115200")] Speed115200 = 12
    }
    public enum UARTNumber
    {
        /// <summary>
        /// Each value matches the digit in the port name, with plain Serial as 0.
        /// </summary>
        [System.ComponentModel.Description("Serial")] Serial = 0,
        [System.ComponentModel.Description("Serial1")] Serial1 =1,
        [System.ComponentModel.Description("Serial2")] Serial2 = 2,
        [System.ComponentModel.Description("Serial3")] Serial3 = 3
    }
    public enum PowerLevel
    {
        [System.ComponentModel.Description("Низкий")] Low = 0,
        [System.ComponentModel.Description("Высокий")] High=1
    }
    public enum TransportWorkMode
    {
        /// <summary>
        /// Slave mode is 0, so it is the value of a zero-initialized field.
        /// </summary>
        [System.ComponentModel.Description("Режим слейва")] SlaveMode = 0,
        [System.ComponentModel.Description("Режим мастера")]MasterMode = 1
    }

  

   public enum TransportClientsWorkMode
    {
        /// <summary>
        /// 0 turns the client off, while 1 and 2 choose the route through ESP or through SIM800.
        /// </summary>
        [System.ComponentModel.Description("выключен")] disabled=0,
        [System.ComponentModel.Description("через ESP")] throughESP = 1,
        [System.ComponentModel.Description("через SIM800")] throughSIM800 = 2
    }

    /// <summary>
    /// Explicit values 0..13, the range ConsistencyChecker.SensorTypeValid accepts; Unknown is the
    /// default everywhere. The Description is the text shown in the lists of sensor types.
    /// </summary>
    public enum CoreSensorType
    {
        [System.ComponentModel.Description("Неизвестный")] Unknown = 0,
        [System.ComponentModel.Description("Температура DS18B20")] DS18B20 = 1,
        [System.ComponentModel.Description("Температура и влажность DHT")] DHT = 2,
        [System.ComponentModel.Description("Температура и влажность Si7021")] Si7021 = 3,
        [System.ComponentModel.Description("Освещённость BH1750")] BH1750 = 4,
        [System.ComponentModel.Description("Часы DS3231")] DS3231 = 5,
        [System.ComponentModel.Description("Температура часов DS3231")] DS3231Temperature = 6,
        [System.ComponentModel.Description("Цифровой порт")] DigitalPortState = 7,
        [System.ComponentModel.Description("Аналоговый порт")] AnalogPortState = 8,
        [System.ComponentModel.Description("Динамический датчик")] UserDataSensor = 9,
        [System.ComponentModel.Description("Термопара MAX6675")] MAX6675 = 10,
        [System.ComponentModel.Description("Давление BMP180")] BMP180 = 11,
        [System.ComponentModel.Description("Освещённость MAX44009")] MAX44009 = 12,
        [System.ComponentModel.Description("Расстояние HC-SR04")] HCSR04 = 13
    }

    // тип данных, с которыми работает сенсор
    public enum CoreDataType
    {
        /// <summary>
        /// Values are implicit: UnknownType is 0 and each later member is one more, so Distance is
        /// 11. Inserting a member renumbers every member after it.
        /// </summary>
        UnknownType = 0,
        Temperature,
        Humidity,
        Luminosity,
        DateTime,
        DigitalPort,
        AnalogPort,
        UserData,
        Pressure,
        Altitude,
        Barometric,
        Distance
    }

    // платы контроллера
    public enum Boards
    {
        /// <summary>
        /// Values are implicit, so Due is 0 and ESP is 3.
        /// </summary>
        Due,
        Mega,
        Atmega328,
        ESP
    }

    public enum I2CTypes
    {
        /// <summary>
        /// Values match the digit suffix of the bus name, with Wire as 0.
        /// </summary>
        [System.ComponentModel.Description("Wire")] Wire = 0,
        [System.ComponentModel.Description("Wire1")] Wire1 = 1
    }

    /// <summary>
    /// Values are the bus addresses themselves, as in MAX44009Addresses.
    /// </summary>
    public enum BH1750Addresses
    {
        [System.ComponentModel.Description("Первый адрес на шине")] FirstAddress = 0x23,
        [System.ComponentModel.Description("Второй адрес на шине")] SecondAddress = 0x5C
    }

    public enum DHTType
    {
        /// <summary>
        /// DHT_1x (0) covers DHT11, and DHT_2x (1) covers both DHT21 and DHT22.
        /// </summary>
        [System.ComponentModel.Description("DHT11")] DHT_1x = 0,
        [System.ComponentModel.Description("DHT21, DHT22")] DHT_2x = 1
    }

    // разделитель дробной части
    public enum FractDelimiterTypes
    {
        /// <summary>
        /// Dot is 0, so it is the value of a zero-initialized field; Comma is 1.
        /// </summary>
        Dot,
        Comma
    }
 }
