/*
 * Abstract base for per-sensor editors: it stores the sensor type, a byte array sized in the
 * constructor, and the name shown in the grid. Subclasses pass their byte count up and implement
 * FillData to write their settings into data. Callers call FillData before reading Data.
 */
using System.ComponentModel;

namespace CoreConfig
{
  public abstract class SensorEditor
  {
    // our type
    [Browsable(false)]
    public CoreSensorType SensorType
    {
        get { return sensorType; }
        set { sensorType = value; }
    }

    // data length
    [Browsable(false)]
    public byte DataLength
    {
        get { return dataLength; }
        set { dataLength = value; }
    }

    // data
    [Browsable(false)]
    public byte[] Data
    {
        get { return data; }
        set { data = value; }
    }

    // имя датчика
    [Browsable(true),
    Category("Идентификация"),
    Description("Уникальное имя датчика в кластере (максимум 9 символов)."),
    DisplayName("Имя датчика")
    ]
    public string SensorName
    {
      get { return sensorName; }
      set { sensorName = value; }
    }
    public bool ShouldSerializeSensorName() { return false; }
    
    // ******************************* LOCAL PARTS ********************************
    protected CoreSensorType sensorType = CoreSensorType.Unknown;
    protected byte dataLength = 0;
    protected byte[] data = null;
    protected string sensorName = "";

    /// <summary>
    /// Allocates the data array of length dl, zero-filled until FillData runs.
    /// </summary>
    public SensorEditor(byte dl, CoreSensorType st)
    {
        dataLength = dl;
        data = new byte[dl];
        sensorType = st;
    }
    
    // virtual stuff
    public abstract void FillData();
    
    
	
  } // SensorEditor
}
