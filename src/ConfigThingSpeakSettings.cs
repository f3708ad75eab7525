/*
 * Exposes ThingSpeak publishing settings to a property grid without holding any state of its own.
 * Each getter and setter reads or writes Config.Instance.ThingSpeakSettings directly, so every
 * grid edit changes that shared object at once, and several instances of this class all see the
 * same values. Enum and numeric properties go through MyEnumConverter and the NumericUpDown
 * editor. The sensor list uses the standard string-collection editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;

namespace CoreConfig
{
  public class ConfigThingSpeakSettings
  {
        [Browsable(true),
        Category("1. Основные настройки"),
        Description("Режим работы ThingSpeak."),
        DisplayName("Режим работы"),
        TypeConverter(typeof(MyEnumConverter))
        ]
        public TransportClientsWorkMode WorkMode
        {
            get { return Config.Instance.ThingSpeakSettings.WorkMode; }
            set { Config.Instance.ThingSpeakSettings.WorkMode = value; }
        }
        /// <summary>
        /// Returning false keeps the grid from marking the value as changed from a default.
        /// </summary>
        public bool ShouldSerializeWorkMode() { return false; }

        [Browsable(true),
        Category("1. Основные настройки"),
        Description("Ключ канала ThingSpeak."),
        DisplayName("Ключ канала")
        ]
        public string ApiKey
        {
            get { return Config.Instance.ThingSpeakSettings.ApiKey; }
            set { Config.Instance.ThingSpeakSettings.ApiKey = value; }
        }
        public bool ShouldSerializeApiKey() { return false; }

        /// <summary>
        /// MinMax clamps typed or picked values to 5–65535 seconds. A typed 2, for example, is
        /// stored as 5.
        /// </summary>
        [Browsable(true),
        Category("1. Основные настройки"),
        Description("Интервал между публикациями, секунд."),
        DisplayName("Интервал публикации, с"),
        TypeConverter(typeof(NumericUpDownTypeConverter)),
        Editor(typeof(NumericUpDownTypeEditor), typeof(UITypeEditor)),
        MinMax(5, 0xFFFF, 1)]
        public ushort UpdateInterval
        {
            get { return Config.Instance.ThingSpeakSettings.UpdateInterval; }
            set { Config.Instance.ThingSpeakSettings.UpdateInterval = value; }
        }
        public bool ShouldSerializeUpdateInterval() { return false; }

        /// <summary>
        /// The editor is named by an assembly-qualified string rather than a type, so System.Design
        /// is only loaded when the editor opens.
        /// </summary>
        [Browsable(true),
        Category("2. Датчики"),
        Description("Имена датчиков, которые будут публиковаться в канал (максимум 8)."),
        DisplayName("Имена датчиков"),
        Editor("System.Windows.Forms.Design.StringCollectionEditor," +
              "System.Design, Version=2.0.0.0, Culture=neutral, " +
             "PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)),
        TypeConverter(typeof(CsvConverter))
        ]
        public List<String> Sensors {
            // Returns the shared list itself, so the collection editor's changes land in the
            // configuration object.
            get { return Config.Instance.ThingSpeakSettings.Sensors; }
            set { Config.Instance.ThingSpeakSettings.Sensors = value; }
        }
        public bool ShouldSerializeSensors() { return false; }


    }

  // ConfigThingSpeakSettings
}
