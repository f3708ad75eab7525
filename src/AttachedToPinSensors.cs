/*
 * Edits the settings of sensors attached to the board and packs them into bytes. Each editor
 * passes a fixed byte count and a sensor type to SensorEditor, which allocates the data array of
 * that length. A property grid shows and edits the public properties through the named converters
 * and editors. FillData then copies the current values into data in a fixed order. Values reach
 * Data only when FillData runs, so callers must call it after the last edit and before reading
 * Data.
 */
using System;
using System.Text;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace CoreConfig
{
  /// <summary>
  /// Editor for a sensor wired to a single pin: one data byte, with the sensor type chosen by the
  /// caller, so it can serve several sensor kinds.
  /// </summary>
  public class PinNumberEditor : SensorEditor
  {
    private byte pinNumber = 0;

    public PinNumberEditor(CoreSensorType st)
      : base(1, st)
    {
    }
    public override void FillData()
    {
        // Byte 0 is the pin number. Setting PinNumber does not update data until this runs again.
        data[0] = pinNumber;
    }
    [Browsable(true),
    Category("Настройки"),
    Description("Номер пина, к которому прикреплён датчик."),
    DisplayName("Номер пина"),
    TypeConverter(typeof(NumericUpDownTypeConverter)),
    Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)),
    MinMax(0, 0xFF, 1)]
    public byte PinNumber
    {
        get { return pinNumber; }
        set { pinNumber = value; }
    }

    /// <summary>
    /// Returning false tells the property grid the value need not be persisted, so it is drawn in
    /// normal rather than bold type.
    /// </summary>
    public bool ShouldSerializePinNumber() { return false; }
    

  } // PinNumberEditor


    /// <summary>
    /// Maps between a decimal-separator character and FractDelimiterTypes. Anything unrecognised in
    /// either direction falls back to the comma. For example ConvertFrom(';') yields Comma, and
    /// ConvertTo of that yields ','.
    /// </summary>
    public class FractDelimiterConverter
    {
        public static FractDelimiterTypes ConvertFrom(char ch)
        {
            if (ch == '.')
            {
                return FractDelimiterTypes.Dot;
            }
            else if (ch == ',')
            {
                return FractDelimiterTypes.Comma;
            }
            else return FractDelimiterTypes.Comma;
        }

        public static Char ConvertTo(FractDelimiterTypes type)
        {
            if (type == FractDelimiterTypes.Comma)
            {
                return ',';
            }
            else if (type == FractDelimiterTypes.Dot)
            {
                return '.';
            }
            else return ',';
        }

    }
    /// <summary>
    /// Two-byte layout: byte 0 is the I2C bus and byte 1 the bus address, each stored as the
    /// numeric value of its enum member. The sensor type is fixed here rather than passed in.
    /// </summary>
    public class BH1750Editor : SensorEditor
    {
        private I2CTypes i2CNumber = I2CTypes.Wire;
        private BH1750Addresses address = BH1750Addresses.FirstAddress;

        public BH1750Editor()
            : base(2, CoreSensorType.BH1750)
        {
        }
        public override void FillData()
        {
            // The enum casts keep only the low byte of each member's number.
            data[0] = (byte)i2CNumber;
            data[1] = (byte)address;
        }

        [Browsable(true),
        Category("Настройки"),
        Description("Номер I2C, к которому прикреплён датчик."),
        DisplayName("Номер I2C"),
        TypeConverter(typeof(MyEnumConverter))
        ]
        public I2CTypes I2CNumber
        {
            get { return i2CNumber; }
            set { i2CNumber = value; }
        }
        public bool ShouldSerializeI2CNumber() { return false; }

        [Browsable(true),
        Category("Настройки"),
        Description("Адрес датчика на шине I2C."),
        DisplayName("Адрес на шине"),
        TypeConverter(typeof(MyEnumConverter))
        ]
        public BH1750Addresses Address
        {
            get { return address; }
            set { address = value; }
        }
        public bool ShouldSerializeAddress() { return false; }
    } // BH1750Editor

    /// <summary>
    /// Same two-byte layout as BH1750Editor (bus, then address), but the address comes from its own
    /// enum.
    /// </summary>
    public class MAX44009Editor : SensorEditor
    {
        private I2CTypes i2CNumber = I2CTypes.Wire;
        private MAX44009Addresses address = MAX44009Addresses.FirstAddress;

        public MAX44009Editor()
            : base(2, CoreSensorType.MAX44009)
        { }
        public override void FillData()
        {
            data[0] = (byte)i2CNumber;
            data[1] = (byte)address;
        }

        [Browsable(true),
        Category("Настройки"),
        Description("Номер I2C, к которому прикреплён датчик."),
        DisplayName("Номер I2C"),
        TypeConverter(typeof(MyEnumConverter))
        ]
        public I2CTypes I2CNumber
        {
            get { return i2CNumber; }
            set { i2CNumber = value; }
        }
        public bool ShouldSerializeI2CNumber() { return false; }

        [Browsable(true),
        Category("Настройки"),
        Description("Адрес датчика на шине I2C."),
        DisplayName("Адрес на шине"),
        TypeConverter(typeof(MyEnumConverter))
        ]
        public MAX44009Addresses Address
        {
            get { return address; }
            set { address = value; }
        }
        public bool ShouldSerializeAddress() { return false; }

    }

  // I2CEditor
  public class I2CEditor : SensorEditor
  {
    private I2CTypes i2CNumber = I2CTypes.Wire;

    /// <summary>
    /// One byte holding only the bus choice. The sensor type is supplied by the caller, so sensors
    /// that need nothing but a bus can share this editor.
    /// </summary>
    public I2CEditor(CoreSensorType st)
      : base(1, st)
    {
    }

    public override void FillData()
    {
        data[0]=(byte)i2CNumber;
    }
    [Browsable(true),
    Category("Настройки"),
    Description("Номер I2C, к которому прикреплён датчик."),
    DisplayName("Номер I2C"),
    TypeConverter(typeof(MyEnumConverter))
    ]
    public I2CTypes I2CNumber
    {
      get {return i2CNumber;}
      set {i2CNumber=value;}
    }
    public bool ShouldSerializeI2CNumber() { return false; }

  }
  // I2CEditor

    public class DHTEditor : SensorEditor
    {
        /// <summary>
        /// The default is DHT_2x. FillData writes the type to byte 0, ahead of the pin in byte 1.
        /// </summary>
        private DHTType dhtType = DHTType.DHT_2x;
        private byte pinNumber = 0;

        public DHTEditor()
            : base(2, CoreSensorType.DHT)
        {
        }

        public override void FillData()
        {
            data[0] = (byte)dhtType;
            data[1] = pinNumber;
        }
        [Browsable(true),
        Category("Настройки"),
        Description("Тип датчика DHT."),
        DisplayName("Тип датчика"),
        TypeConverter(typeof(MyEnumConverter))
        ]
        public DHTType DHTType
        {
            get { return dhtType; }
            set { dhtType = value; }
        }
        public bool ShouldSerializeDHTType() { return false; }
        
        [Browsable(true),
        Category("Настройки"),
        Description("Номер пина, к которому прикреплён датчик."),
        DisplayName("Номер пина"),
        TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)),
        MinMax(0, 0xFF, 1)]
        public byte PinNumber
        {
            get { return pinNumber; }
            set { pinNumber = value; }
        }

        public bool ShouldSerializePinNumber() { return false; }

    } // DHTEditor


    /// <summary>
    /// Two pins in the order trigger, then echo. Swapping the two writes in FillData would swap
    /// their meaning for whatever reads the bytes.
    /// </summary>
    public class HCSR04Editor : SensorEditor
    {
        private byte triggerPin = 0;
        private byte echoPin = 0;

        public HCSR04Editor()
            : base(2, CoreSensorType.HCSR04)
        {
        }

        public override void FillData()
        {
            data[0] = triggerPin;
            data[1] = echoPin;
        }
        [Browsable(true),
        Category("Настройки"),
        Description("Номер пина сигнала."),
        DisplayName("Пин сигнала"),
        TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)),
        MinMax(0, 0xFF, 1)]
        public byte TriggerPin
        {
            get { return triggerPin; }
            set { triggerPin = value; }
        }

        public bool ShouldSerializeTriggerPin() { return false; }

        [Browsable(true),
        Category("Настройки"),
        Description("Номер пина эхо."),
        DisplayName("Пин эхо"),
        TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)),
        MinMax(0, 0xFF, 1)]
        public byte EchoPin
        {
            get { return echoPin; }
            set { echoPin = value; }
        }

        public bool ShouldSerializeEchoPin() { return false; }

    }

    public class MAX6675Editor : SensorEditor
    {
        /// <summary>
        /// The chip-select pin defaults to 53. The pin is byte 0 and the slow-mode flag is byte 1.
        /// </summary>
        private byte cs = 53;
        private bool slow = false;

        public MAX6675Editor()
            : base(2, CoreSensorType.MAX6675)
        {
        }

        public override void FillData()
        {
            data[0] = cs;
            // The flag is stored as 1 for true and 0 for false.
            data[1]=(byte)(slow ? 1 : 0);
        }
        [Browsable(true),
        Category("Настройки"),
        Description("Номер пина Chip Select."),
        DisplayName("Пин CS"),
        TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)),
        MinMax(0, 0xFF, 1)]
        public byte CS
        {
            get { return cs; }
            set { cs = value; }
        }

        public bool ShouldSerializeCS() { return false; }

        [Browsable(true),
        Category("Настройки"),
        Description("Использовать ли медленный режим опроса SPI."),
        DisplayName("Медленный режим?"),
        TypeConverter(typeof(YesNoConverter))
        ]
        public bool Slow
        {
            get { return slow; }
            set { slow = value; }
        }
        public bool ShouldSerializeSlow() { return false; }



    } // MAX6675

    public class BMP180Editor : SensorEditor
    {
        private I2CTypes i2CNumber = I2CTypes.Wire;
        private PressureTypes pressureType = PressureTypes.Pascals;
        private int homeplacePressure = 101500;


        /// <summary>
        /// Six bytes: bus (1), pressure unit (1) and the reference pressure as a four-byte int (4).
        /// </summary>
        public BMP180Editor()
            : base(6, CoreSensorType.BMP180)
        {
        }
        [Browsable(true),
        Category("Настройки"),
        Description("Номер I2C, к которому прикреплён датчик."),
        DisplayName("Номер I2C"),
        TypeConverter(typeof(MyEnumConverter))
        ]
        public I2CTypes I2CNumber
        {
            get { return i2CNumber; }
            set { i2CNumber = value; }
        }
        public bool ShouldSerializeI2CNumber() { return false; }

        [Browsable(true),
        Category("Настройки"),
        Description("Единицы измерения давления."),
        DisplayName("Единицы измерения"),
        TypeConverter(typeof(MyEnumConverter))
        ]
        public PressureTypes PressureType
        {
            get { return pressureType; }
            set { pressureType = value; }
        }
        public bool ShouldSerializePressureType() { return false; }

        [Browsable(true),
        Category("Настройки"),
        Description("Нормальное давление места расположения датчика, Паскаль."),
        DisplayName("Нормальное давление"),
        TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)),
        MinMax(0, 500000, 1), ]
        public int HomeplacePressure
        {
            get { return homeplacePressure; }
            set { homeplacePressure = value; }
        }
        public bool ShouldSerializeHomeplacePressure() { return false; }

        public override void FillData()
        {
            // BitConverter uses the machine's byte order. On a little-endian machine the default
            // 101500 (0x00018C7C) becomes 7C 8C 01 00.
            byte[] pressureBytes = BitConverter.GetBytes(homeplacePressure);
            data[0] = (byte)i2CNumber;
            data[1] = (byte)pressureType;
            // An int always yields four bytes, so this fills data[2] through data[5] exactly.
            for (int i = 0; i < pressureBytes.Length; i++)
            {
                data[2 + i] = pressureBytes[i];
            }
        }
    } // BMP180
    public class UserdataSensorEditor : SensorEditor
    {
        /// <summary>
        /// Starts at 1, matching the MinMax lower bound of 1, so the grid never offers 0.
        /// </summary>
        private byte userdataLength = 1;


        public UserdataSensorEditor()
            : base(1, CoreSensorType.UserDataSensor)
        {
        }
        [Browsable(true),
        Category("Настройки"),
        Description("Длина данных, хранимых датчиком."),
        DisplayName("Длина данных"),
        TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)),
        MinMax(1, 0xFF, 1)]
        public byte UserdataLength
        {
            get { return userdataLength; }
            set { userdataLength = value; }
        }
        public bool ShouldSerializeUserdataLength() { return false; }

        public override void FillData()
        {
          // The single data byte is the requested length itself, not the user data.
          data[0]=userdataLength;
        }
    } // UserdataSensor

}
