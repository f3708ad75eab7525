/*
 * Links the SIM800 modem settings in Config.Instance.SIM800Settings to a PropertyGrid, grouped as
 * UART, power, POWERKEY, GPRS and phone-number categories. Every property forwards to the shared
 * store and keeps no local state. Byte fields become enums or yes/no flags through casts and
 * converters, and numeric fields get an up-down editor with bounds. The phone list is edited with
 * the standard string collection editor and shown on one line through CsvConverter. Each
 * ShouldSerialize method returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Globalization;

namespace CoreConfig
{
    /// <summary>
    /// Instances hold no data; the grid's edits land directly in Config.Instance.SIM800Settings,
    /// which must exist before any property is read.
    /// </summary>
    public class ConfigSIM800Settings
    {
        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Скорость работы UART, бод."),
        DisplayName("Скорость UART")]
        [TypeConverter(typeof(MyEnumConverter))]
        public UARTSpeed UARTSpeed
        {
            get { return (UARTSpeed)Config.Instance.SIM800Settings.UartSpeed; }
            // The enum is cast to byte, so any member value above 255 would be truncated silently.
            set { Config.Instance.SIM800Settings.UartSpeed = (byte)value; }
        }
        /// <summary>
        /// Returning false keeps the grid from drawing the value in bold and keeps designer
        /// serialization from writing it. Every ShouldSerialize method in this class works the same
        /// way.
        /// </summary>
        public bool ShouldSerializeUARTSpeed()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("1. Основные настройки"),
        Description("Номер используемого UART."),
        DisplayName("Номер UART")]
        [TypeConverter(typeof(MyEnumConverter))]
        public UARTNumber UARTNum
        {
            // SerialNumber is a byte mapped to UARTNumber with the same cast rule as UARTSpeed.
            get { return (UARTNumber)Config.Instance.SIM800Settings.SerialNumber; }
            set { Config.Instance.SIM800Settings.SerialNumber = (byte)value; }
        }
        public bool ShouldSerializeUARTNum()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("2. Питание"),
        Description("Использовать ли пин пересброса питания при зависании SIM800?"),
        DisplayName("Управление питанием")]
        [TypeConverter(typeof(YesNoConverter))]
        public bool UseRebootPin
        {
            // Only a stored 1 counts as true; any other byte reads as false. The setter below
            // writes only 1 or 0.
            get { return Config.Instance.SIM800Settings.UseRebootPin == 1; }
            set
            {
                if (value == true)
                    Config.Instance.SIM800Settings.UseRebootPin = 1;
                else
                    Config.Instance.SIM800Settings.UseRebootPin = 0;
            }
        }
        public bool ShouldSerializeUseRebootPin()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("2. Питание"),
        Description("Номер пина для пересброса питания SIM800."),
        DisplayName("Пин питания")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 255, 1)]
        public byte RebootPinNumber
        {
            get { return Config.Instance.SIM800Settings.RebootPinNumber; } set { Config.Instance.SIM800Settings.RebootPinNumber = value; }
        }
        public bool ShouldSerializeRebootPinNumber()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("2. Питание"),
        Description("Уровень для включения питания SIM800."),
        DisplayName("Уровень включения")]
        [TypeConverter(typeof(MyEnumConverter))]
        public PowerLevel PowerLevel
        {
            // The byte is cast to PowerLevel as-is, so it must equal one of the enum's member
            // values to show as a named choice.
            get { return (PowerLevel)Config.Instance.SIM800Settings.PowerOnLevel; }
            set { Config.Instance.SIM800Settings.PowerOnLevel = (byte)value; }
        }
        public bool ShouldSerializePowerLevel()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("2. Питание"),
        Description("Кол-во секунд, по истечении которых SIM800 считается зависшим."),
        DisplayName("Таймаут ожидания ответа, с")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(60, 255, 1)]
        public byte HangTimeout
        {
            get { return Config.Instance.SIM800Settings.HangTimeout; } set { Config.Instance.SIM800Settings.HangTimeout = value; }
        }
        public bool ShouldSerializeHangTimeout()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("2. Питание"),
        Description("Cколько секунд держать питание выключенным при перезагрузке SIM800."),
        DisplayName("Длительность пересброса, с")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 255, 1)]
        public byte HangPowerOffTime
        {
            // The power-off time is a byte, so it is limited to 0..255 seconds.
            get { return Config.Instance.SIM800Settings.HangPowerOffTime; } set { Config.Instance.SIM800Settings.HangPowerOffTime = value; }
        }
        public bool ShouldSerializeHangPowerOffTime()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("3. POWERKEY"),
        Description("Использовать ли пин POWERKEY для инициализации SIM800?"),
        DisplayName("Управление POWERKEY")]
        [TypeConverter(typeof(YesNoConverter))]
        public bool UsePowerKey
        {
            // This uses the same flag rule as UseRebootPin: 1 means yes, and anything else reads
            // as no.
            get { return Config.Instance.SIM800Settings.UsePowerKey == 1; }
            set
            {
                if (value == true)
                    Config.Instance.SIM800Settings.UsePowerKey = 1;
                else
                    Config.Instance.SIM800Settings.UsePowerKey = 0;
            }
        }
        public bool ShouldSerializeUsePowerKey()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("3. POWERKEY"),
        Description("Номер пина для управления POWERKEY SIM800."),
        DisplayName("Пин POWERKEY")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 255, 1)]
        public byte PowerKeyPin
        {
            get { return Config.Instance.SIM800Settings.PowerKeyPin; } set { Config.Instance.SIM800Settings.PowerKeyPin = value; }
        }
        public bool ShouldSerializePowerKeyPin()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("3. POWERKEY"),
        Description("Длительность импульса POWERKEY, мс."),
        DisplayName("Длительность импульса")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 60000, 1)]
        public ushort PowerKeyPulseDuration
        {
            get { return Config.Instance.SIM800Settings.PowerKeyPulseDuration; } set { Config.Instance.SIM800Settings.PowerKeyPulseDuration = value; }
        }
        public bool ShouldSerializePowerKeyPulseDuration()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("3. POWERKEY"),
        Description("Уровень для включения POWERKEY."),
        DisplayName("Уровень включения")]
        [TypeConverter(typeof(MyEnumConverter))]
        public PowerLevel PowerKeyOnLevel
        {
            // This is a separate stored byte from PowerOnLevel, even though both use the
            // PowerLevel enum, so the power line and POWERKEY can have different active levels.
            get { return (PowerLevel)Config.Instance.SIM800Settings.PowerKeyOnLevel; }
            set { Config.Instance.SIM800Settings.PowerKeyOnLevel = (byte)value; }
        }
        public bool ShouldSerializePowerKeyOnLevel()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("3. POWERKEY"),
        Description("Время ожидания после подачи питания до подачи импульса POWERKEY, мс."),
        DisplayName("Время ожидания")]
        [TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MinMax(0, 60000, 1)]
        public ushort PowerKeyInitTime
        {
            get { return Config.Instance.SIM800Settings.PowerKeyInitTime; } set { Config.Instance.SIM800Settings.PowerKeyInitTime = value; }
        }
        public bool ShouldSerializePowerKeyInitTime()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("4. GPRS"),
        Description("APN для доступа к GPRS."),
        DisplayName("Имя APN")]
        public string APN
        {
            // The APN text is stored exactly as entered, with no trimming or checks.
            get { return Config.Instance.SIM800Settings.APN; } set { Config.Instance.SIM800Settings.APN = value; }
        }
        public bool ShouldSerializeAPN()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("4. GPRS"),
        Description("Имя пользователя APN."),
        DisplayName("Пользователь")]
        public string APNUser
        {
            get { return Config.Instance.SIM800Settings.APNUser; } set { Config.Instance.SIM800Settings.APNUser = value; }
        }
        public bool ShouldSerializeAPNUser()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("4. GPRS"),
        Description("Пароль пользователя APN."),
        DisplayName("Пароль")]
        public string APNPassword
        {
            get { return Config.Instance.SIM800Settings.APNPassword; } set { Config.Instance.SIM800Settings.APNPassword = value; }
        }
        public bool ShouldSerializeAPNPassword()
        {
            return false;
        }

        [Browsable(true)]
        [CategoryAttribute("5. Телефоны"),
        Description("Номера известных телефонов, которые будут восприниматься прошивкой."),
        DisplayName("Номера телефонов"),
        EditorAttribute(
        "System.Windows.Forms.Design.StringCollectionEditor,System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
        typeof(UITypeEditor))]
        [TypeConverter(typeof(CsvConverter))]
        public List<string> KnownNumbers
        {
            // The setter replaces the stored list with the one given. The grid row shows the list
            // as text through CsvConverter.
            get { return Config.Instance.SIM800Settings.KnownNumbers; } set { Config.Instance.SIM800Settings.KnownNumbers = value; }
        }
        public bool ShouldSerializeKnownNumbers()
        {
            return false;
        }


    }

    /// <summary>
    /// Only ConvertTo is overridden, so the comma-joined text is just the display form of the list.
    /// Changes come through the string collection editor named on KnownNumbers, not through typed
    /// text.
    /// </summary>
    public class CsvConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // The as cast yields null for anything that is not a List<string>, and the string
            // branch below expects a real list.
            List<string> v = value as List<string>;
            if (destinationType == typeof(string))
            {
                // Items are joined with a bare comma and no spaces. For example, a list holding a
                // and b shows as "a,b", and an empty list shows as an empty string. An entry that
                // contains a comma cannot be told apart from the separators in this text.
                return String.Join(",", v.ToArray());
            }
            // Any destination type other than string falls back to the base TypeConverter
            // conversion.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

}
