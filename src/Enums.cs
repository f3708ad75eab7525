namespace CoreConfig
{
     /// <summary>
     /// Each member's Description text is the label shown for it in the settings; the numeric
     /// values 0 and 1 are fixed explicitly.
     /// </summary>
     public enum PressureTypes
    {
       [System.ComponentModel.Description("В мм.рт.ст.")]
        MmHd=0,
        [System.ComponentModel.Description("В паскалях")]
        Pascals=1
    }
    
    public enum UnitTemperature
    {
        [System.ComponentModel.Description("Цельсии")]
        UnitCelsius,
        [System.ComponentModel.Description("Фаренгейты")]      
        UnitFahrenheit
    }
    
    /// <summary>
    /// Values are the bus addresses themselves, so the enum value can be used directly as the
    /// address.
    /// </summary>
    public enum MAX44009Addresses
    {
        [System.ComponentModel.Description("Первый адрес на шине")]
         FirstAddress=0x4A,
         [System.ComponentModel.Description("Второй адрес на шине")]
        SecondAddress=0x4B
    }
    
    /// <summary>
    /// Values start at 1, not 0, so a zero value matches no frequency.
    /// </summary>
    public enum LoraFrequency
    {
        [System.ComponentModel.Description("433 MHz")]MHz433=1,
        [System.ComponentModel.Description("866 MHz")]MHz866=2,
        [System.ComponentModel.Description("915 MHz")]MHz915=3,
    }
    
    /// <summary>
    /// Values are sequential codes 1 to 9, not the bandwidth in hertz; the hertz figure appears
    /// only in the member name and label.
    /// </summary>
    public enum LoraBandwidth
    {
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

    /// <summary>
    /// Values are not sequential: each looks like the speed divided by 9600, for example 57600 /
    /// 9600 = 6, and 115200 / 9600 = 12.
    /// </summary>
    public enum UARTSpeed
    {
        [System.ComponentModel.Description("9600")]Speed9600=1,
        /// <summary>
        /// The member name reads 1920 while its label and value stand for 19200; renaming changes
        /// code that refers to it by name.
        /// </summary>
        [System.ComponentModel.Description("19200")]Speed1920=2,
        [System.ComponentModel.Description("38400")]Speed38400=4,
        [System.ComponentModel.Description("57600")]Speed57600=6,
        [System.ComponentModel.Description("115200")] Speed115200 = 12
    }
    /// <summary>
    /// Values match the port index: Serial is 0, Serial3 is 3.
    /// </summary>
    public enum UARTNumber
    {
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
        [System.ComponentModel.Description("Режим слейва")] SlaveMode = 0,
        [System.ComponentModel.Description("Режим мастера")]MasterMode = 1
    }

  

   /// <summary>
   /// Zero means the client transport is off.
   /// </summary>
   public enum TransportClientsWorkMode
    {
        [System.ComponentModel.Description("выключен")] disabled=0,
        [System.ComponentModel.Description("через ESP")] throughESP = 1,
        [System.ComponentModel.Description("через SIM800")] throughSIM800 = 2
    }
 }
