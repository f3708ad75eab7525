using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;



namespace CoreConfig
{
  #region Глобальные объявления
  //-------------------------------------------------------------------------
  //реальный тип сенсора - описывает реальные типы сенсоров (те, что могут участвовать в прописывании сенсоров)
  //-------------------------------------------------------------------------
  public class CoreSensorTypeHelper
  {
    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="t">Тип сенсора</param>
    public CoreSensorTypeHelper(CoreSensorType t)
    {
      sensorType = t;
    }

    // Тип сенсора
    private CoreSensorType sensorType = CoreSensorType.Unknown;
    /// <summary>
    /// Тип сенсора
    /// </summary>
    public CoreSensorType SensorType
    {
      get { return sensorType; }
      set { sensorType = value; }
    }
    /// <summary>
    /// выводим описание типа
    /// </summary>
    /// <returns>Тип сенсора, влияющий на отображение в списках</returns>
    public override string ToString()
    {
      return EnumHelpers.GetEnumDescription(sensorType);
    }


  }
  //-------------------------------------------------------------------------
  //-------------------------------------------------------------------------
  //действие над сигналом
  //-------------------------------------------------------------------------
  public class SignalOneAction
  {
    public SignalActions Action
    {
      get { return action; }
      set { action = value; }
    }

    // данные - номер релейного канала, номер команды в RS485 пакете, номер пина выхода пульса, будильник и так далее
    public byte[] ActionData
    {
      get { return actionData; }
      set { actionData = value; }
    }

    private SignalActions action = SignalActions.saRaiseSignal; // действие
    private byte[] actionData = null; // данные действия


  }
  //-------------------------------------------------------------------------

  //-------------------------------------------------------------------------
  //конфигурация одного сигнала
  //-------------------------------------------------------------------------
  public class SignalConfigData
  {
    /// <summary>
    /// Переопределение ToString - выводим имя привязанного сенсора
    /// </summary>
    /// <returns>Имя привязанного сенсора, или "не назначено"</returns>
    public override string ToString()
    {
      string out_str = "";
      if (sensorName.Length > 0)
        out_str += sensorName;
      else
        out_str += "не назначено";

      return out_str;
    }


    /// <summary>
    /// Возвращает длину записи, в байтах
    /// </summary>
    public int RecordLength
    {
      get { return getRecordLength(); }
    }
    private int getRecordLength()
    {
      int retVal = 1/*флаг занятости записи*/;
      
      if (workOnTime)
        retVal += 5;

      retVal += 1/*тип операнда сравнения*/;
      retVal += 1/*длина данных сравнения*/;

      if (data != null)
        retVal += data.Length;

      retVal++/*количество действий*/;
      for (int i = 0; i < actions.Count; i++)
      {
        retVal += 2/*действие и длину данных*/;
        if (actions[i].ActionData != null)
          retVal += actions[i].ActionData.Length;
      } // for

      retVal += sensorName.Length + 1/*длину имени сенсора и само имя*/;

      return retVal;
    }

    // Имя сенсора, на событие которого срабатывает этот сигнал
    public string SensorName
    {
      get { return sensorName; }
      set { sensorName = value; }
    }

    // работать ли сигналу по времени
    public bool WorkOnTime
    {
      get { return workOnTime; }
      set { workOnTime = value; }
    }	

    // Битовая маска дней недели, когда слушать сигнал (если слушать по времени)
    public byte Daymask
    {
      get { return daymask; }
      set { daymask = value; }
    }

    // Час, начиная с которого слушать сигнал (если слушать по времени)
    public byte StartHour
    {
      get { return startHour; }
      set { startHour = value; }
    }

    // Минута, начиная с которой слушать сигнал (если слушать по времени)
    public byte StartMinute
    {
      get { return startMinute; }
      set { startMinute = value; }
    }

    // Час, до которого слушать сигнал (если слушать по времени)
    public byte EndHour
    {
      get { return endHour; }
      set { endHour = value; }
    }

    // Минута, до которой слушать сигнал (если слушать по времени)
    public byte EndMinute
    {
      get { return endMinute; }
      set { endMinute = value; }
    }

    // Тип операнда, с которым происходит сравнение значения сенсора
    public SignalOperands Operand
    {
      get { return op; }
      set { op = value; }
    }

    // Данные, с которыми происходит сравнение значения сенсора
    public byte[] Data
    {
      get { return data; }
      set { data = value; }
    }

    // Действия, ассоциированные с данным сигналом
    public List<SignalOneAction> Actions
    {
      get { return actions; }
      set { actions = value; }
    }

      private string sensorName = ""; // Имя сенсора
      private bool workOnTime = false; // работать по времени?

      private byte daymask = 0; // битовая маска дней недели
      private byte startHour = 0; // час начала работы
      private byte startMinute = 0; // минута начала работы
      private byte endHour = 0; // час конца работы
      private byte endMinute = 0; // минута конца работы

      private SignalOperands op = SignalOperands.sopCompareNoData; // тип операнда больше/меньше/равно
      private byte[] data = null; // данные для сравнения

      private List<SignalOneAction> actions = new List<SignalOneAction>(); // действия сигнала
  }
  //-------------------------------------------------------------------------

  //-------------------------------------------------------------------------
  //конфигурация одного сенсора
  //-------------------------------------------------------------------------
  public class SensorConfigData
  {
    // имя сенсора
    public string SensorName
    {
      get { return sensorName; }
      set { sensorName = value; }
    }

    // тип сенсора
    public CoreSensorType SensorType
    {
      get { return sensorType; }
      set { sensorType = value; }
    }

    // длина данных сенсора
    public byte DataLength
    {
      get { return dataLength; }
      set { dataLength = value; }
    }

    // данные сенсора
    public byte[] Data
    {
      get { return data; }
      set { data = value; }
    }

    /// <summary>
    /// Переопределение ToString - выводим имя сенсора
    /// </summary>
    /// <returns>Имя сенсора</returns>
    public override string ToString()
    {
      return SensorName;
    }

    /// <summary>
    /// Возвращает строку с дополнительной информацией о настройке сенсоров
    /// </summary>
    /// <returns>Дополнительная информация</returns>
    public string GetAdditionalInfo()
    {
      string retVal = "";

      // если тип сенсора нам известен - возвращаем расшифровку байт
      switch(SensorType)
      {
          case CoreSensorType.AnalogPortState:
              retVal = "пин: " + GetPinString(Data[0]);
          break;

          case CoreSensorType.BMP180:
          {
              retVal = "I2C: ";
              if (Data[0] == (byte)I2CTypes.Wire)
                  retVal += "Wire";
              else
                  retVal += "Wire1";
          }
          break;

          case CoreSensorType.HCSR04:
          {
              retVal = "сигнал: " + GetPinString(Data[0]);
              retVal += "; эхо: " + GetPinString(Data[1]);
          }
          break;

          case CoreSensorType.BH1750:
          case CoreSensorType.MAX44009:
          {
              retVal = "I2C: ";
              if (Data[0] == (byte)I2CTypes.Wire)
                  retVal += "Wire; ";
              else
                  retVal += "Wire1; ";

              retVal += "адрес: 0x" + Data[1].ToString("X2");
              
          }
          break;

          case CoreSensorType.DHT:
          {
              retVal = "тип: ";
              if (Data[0] == (byte)DHTType.DHT_1x)
                  retVal += "DHT1x; ";
              else
                  retVal += "DHT2x; ";

              retVal += "пин: ";
              retVal += GetPinString(Data[1]);
          }
          break;

          case CoreSensorType.DigitalPortState:
          {
              retVal = "пин: " + GetPinString(Data[0]);
          }
          break;

          case CoreSensorType.DS18B20:
          {
              retVal = "пин: " + GetPinString(Data[0]);
          }
          break;

          case CoreSensorType.MAX6675:
          {
              retVal = "CS: " + GetPinString(Data[0]);
          }
          break;

          case CoreSensorType.Si7021:
          case CoreSensorType.DS3231:
          case CoreSensorType.DS3231Temperature:
              {
                  retVal = "I2C: ";
                  if (Data[0] == (byte)I2CTypes.Wire)
                      retVal += "Wire";
                  else
                      retVal += "Wire1";
              }
              break;
          
          case CoreSensorType.Unknown: break;

          case CoreSensorType.UserDataSensor:
          {
              retVal = "длина данных, байт: ";
              retVal += Data[0].ToString();
          }
          break;
          
      } // switch
     
      return retVal;

    } // GetAdditionalInfo

    /// <summary>
    /// Возвращает строку с именем пина
    /// </summary>
    /// <param name="pin">Номер пина</param>
    /// <returns>Строка с именем пина</returns>
    public static string GetPinString(byte pin)
    {
      string retVal = "";

      switch(Config.Instance.Board)
      {
        case Boards.Due:
        case Boards.Mega:
          {
            if (pin >= 54 && pin <= 69)
              retVal = "A" + (pin - 54).ToString();
            else
              retVal = pin.ToString();
          }
          break;


        case Boards.Atmega328:
          {
            if (pin >= 14 && pin <= 21)
              retVal = "A" + (pin - 14).ToString();
            else
              retVal = pin.ToString();
          }
          break;

        case Boards.ESP:
        default:
          retVal = pin.ToString();
          break;
      } // switch
     
      return retVal;
    }

    /// <summary>
    /// Возвращает описание типа данных, с которыми работает сенсор
    /// </summary>
    /// <param name="type">Тип данных, с которыми работает сенсор</param>
    /// <returns>Описание типа</returns>
    public static string GetDataTypeString(CoreDataType type)
    {
       switch (type)
       {
           case CoreDataType.AnalogPort: return "напряжение";
           case CoreDataType.DateTime: return "дата/время";
           case CoreDataType.DigitalPort: return "состояние порта";
           case CoreDataType.Humidity: return "температура, влажность";
           case CoreDataType.Luminosity: return "освещённость";
           case CoreDataType.Temperature: return "температура";
           case CoreDataType.UserData: return "пользовательский";
           case CoreDataType.UnknownType: return "-";
           case CoreDataType.Altitude: return "высота";
           case CoreDataType.Barometric: return "температура, давление, высота";
           case CoreDataType.Pressure: return "давление";
           case CoreDataType.Distance: return "расстояние";
           default: return "-";
           



       } // switch

        
    }
    
    /// <summary>
    /// Возвращает название типа сенсора
    /// </summary>
    /// <param name="type">Тип сенсора</param>
    /// <returns>Название типа сенсора</returns>
    public static string GetTypeString(CoreSensorType type)
    {
      switch(type)
      {
          case CoreSensorType.AnalogPortState:
              return "аналоговый порт";

          case CoreSensorType.DigitalPortState:
              return "цифровой порт";

          case CoreSensorType.DS3231:
              return "часы";

          case CoreSensorType.DS3231Temperature:
              return "температура часов";

          case CoreSensorType.UserDataSensor:
              return "динамический";

          case CoreSensorType.Unknown:
              return "-";

          default:
              return type.ToString();
          
      } // switch
    }

    //-------------------------------------------------------------------------
    // Данные
    //-------------------------------------------------------------------------
    private string sensorName = ""; // имя сенсора
    private CoreSensorType sensorType = CoreSensorType.Unknown; // тип сенсора
    private byte dataLength = 0; // длина данных - используется для динамических сенсоров
    private byte[] data = null; // данные сенсора

  } // SensorConfigData


  //-------------------------------------------------------------------------

  //-------------------------------------------------------------------------
  //конфигурация MQTT
  //-------------------------------------------------------------------------
  public class MQTTSettingsConfigData
  {
    public TransportClientsWorkMode WorkMode
    {
      get { return workMode; }
      set { workMode = value; }
    }

    public string ClientID
    {
      get { return clientID; }
      set { clientID = value; }
    }

    public string ServerAddress
    {
      get { return serverAddress; }
      set { serverAddress = value; }
    }

    public UInt16 ServerPort
    {
      get { return serverPort; }
      set { serverPort = value; }
    }

    public string UserName
    {
      get { return userName; }
      set { userName = value; }
    }

    public string Password
    {
      get { return password; }
      set { password = value; }
    }

    public UInt16 IntervalBetweenTopics
    {
      get { return intervalBetweenTopics; }
      set { intervalBetweenTopics = value; }
    }

    //-------------------------------------------------------------------------
    // данные
    //-------------------------------------------------------------------------
    private TransportClientsWorkMode workMode = TransportClientsWorkMode.disabled; // рабочий режим модуля
    private string clientID = ""; // ИД клиента в MQTT
    private string serverAddress = ""; // адрес сервера MQTT
    private UInt16 serverPort = 1883; // порт сервера 1883 по умолчанию
    private string userName = ""; // имя пользователя на сервере
    private string password = ""; // пароль для сервера
    UInt16 intervalBetweenTopics = 5000; // интервал между топиками
  }
  //-------------------------------------------------------------------------

  //-------------------------------------------------------------------------
  //конфигурация ESP8266
  //-------------------------------------------------------------------------
  public class ESPSettingsConfigData
  {
    public string APName
    {
      get { return apName; }
      set { apName = value; }
    }

    public string APPassword
    {
      get { return apPass; }
      set { apPass = value; }
    }

    public byte ConnectToRouter
    {
      get { return connectToRouter; }
      set { connectToRouter = value; }
    }

    public string RouterID
    {
      get { return routerId; }
      set { routerId = value; }
    }

    public string RouterPassword
    {
      get { return routerPass; }
      set { routerPass = value; }
    }

    public byte UartSpeed
    {
      get { return uartSpeed; }
      set { uartSpeed = value; }
    }

    public byte SerialNumber
    {
      set { serialNumber = value; }
      get { return serialNumber; }
    }

    public byte UseRebootPin
    {
      get { return useRebootPin; }
      set { useRebootPin = value; }
    }

    public byte RebootPinNumber
    {
      get { return rebootPin; }
      set { rebootPin = value; }
    }

    public byte HangTimeout
    {
      get { return hangTimeout; }
      set { hangTimeout = value; }
    }

    public byte HangPowerOffTime
    {
      get { return hangPowerOffTime; }
      set { hangPowerOffTime = value; }
    }

    public byte WaitInitTime
    {
      get { return waitInitTime; }
      set { waitInitTime = value; }
    }

    public byte PowerOnLevel
    {
      get { return powerOnLevel; }
      set { powerOnLevel = value; }
    }

    //-------------------------------------------------------------------------
    // данные
    //-------------------------------------------------------------------------
    private string apName = ""; // имя точки доступа
    private string apPass = ""; // пароль точки доступа

    private byte connectToRouter = 1; // подключаться ли к роутеру

    private string routerId = ""; // ИД роутера

    private string routerPass = ""; // пароль для роутера

    private byte uartSpeed = 12; // скорость UART

    private byte serialNumber = 1; // серийный номер UART

    private byte useRebootPin = 0; // использовать ли пин ресета
    private byte rebootPin = 0; // пин ресета на ESP

    private byte hangTimeout = 30; // таймаут зависания, секунды
    private byte hangPowerOffTime = 2; // таймаут отключения питания, секунды

    private byte waitInitTime = 2; // таймаут ожидания инициализации ESP, секунды

    private byte powerOnLevel = 0; // состояние пина для включения ESP
  }
  //-------------------------------------------------------------------------

  //-------------------------------------------------------------------------
  //конфигурация ThingSpeak
  //-------------------------------------------------------------------------
  public class ThingSpeakSettingsConfigData
  {
    public TransportClientsWorkMode WorkMode
    {
      get { return workMode; }
      set { workMode = value; }
    }

    public string ApiKey
    {
      get { return apiKey; }
      set { apiKey = value; }
    }

    public UInt16 UpdateInterval
    {
      get { return updateInterval; }
      set { updateInterval = value; }
    }

    public List<string> Sensors
    {
      get { return sensors; }
      set { sensors = value; }
    }

    //-------------------------------------------------------------------------
    // данные
    //-------------------------------------------------------------------------
    private TransportClientsWorkMode workMode = TransportClientsWorkMode.disabled; // рабочий режим модуля
    private string apiKey = ""; // ключ API
    private UInt16 updateInterval = 30; // интервал обновления
    private List<string> sensors = new List<string>();

  }
  //-------------------------------------------------------------------------

  //конфигурация SIM800
  //-------------------------------------------------------------------------
  public class SIM800SettingsConfigData
  {

    public byte UartSpeed
    {
      get { return uartSpeed; }
      set { uartSpeed = value; }
    }

    public byte SerialNumber
    {
      get { return serialNumber; }
      set { serialNumber = value; }
    }

    public byte UseRebootPin
    {
      get { return useRebootPin; }
      set { useRebootPin = value; }
    }

    public byte RebootPinNumber
    {
      get {return rebootPin;}
      set {rebootPin = value;}
    }

    public byte PowerOnLevel
    {
      get { return powerOnLevel; }
      set { powerOnLevel = value; }
    }

    public byte HangTimeout
    {
      get { return hangTimeout; }
      set { hangTimeout = value; }
    }

    public byte HangPowerOffTime
    {
      get { return hangPowerOffTime; }
      set { hangPowerOffTime = value; }
    }

    public byte UsePowerKey
    {
      get { return usePowerKey; }
      set { usePowerKey = value; }
    }

    public byte PowerKeyPin
    {
      get { return powerKeyPin; }
      set { powerKeyPin = value; }
    }

    public UInt16 PowerKeyPulseDuration
    {
      get { return powerKeyPulseDuration; }
      set { powerKeyPulseDuration = value; }
    }

    public byte PowerKeyOnLevel
    {
      get { return powerKeyOnLevel; }
      set { powerKeyOnLevel = value; }
    }

    public UInt16 PowerKeyInitTime
    {
      get { return powerKeyInitTime; }
      set { powerKeyInitTime = value; }
    }

    public string APN
    {
      get { return apn; }
      set { apn = value; }
    }

    public string APNUser
    {
      get { return apnUser; }
      set { apnUser = value; }
    }

    public string APNPassword
    {
      get { return apnPassword; }
      set { apnPassword = value; }
    }

    public List<string> KnownNumbers
    {
      get { return knownNumbers; }
      set { knownNumbers = value; }
    }


    //-------------------------------------------------------------------------
    // данные    
    //-------------------------------------------------------------------------
    private byte uartSpeed = 6; // скорость UART

    private byte serialNumber = 2; // серийный номер UART

    private byte useRebootPin = 0; // использовать ли пин ресета
    private byte rebootPin = 0; // пин ресета на SIM800
    private byte powerOnLevel = 0; // состояние пина для включения

    private byte hangTimeout = 100; // таймаут зависания, секунды
    private byte hangPowerOffTime = 5; // таймаут отключения питания, секунды


    private byte usePowerKey = 0; // включать ли/выключать ли модуль по ножке Key
    private byte powerKeyPin = 0; // пин Power Key на модуле
    private UInt16 powerKeyPulseDuration = 300; // длительность импульса триггера по Power Key
    private byte powerKeyOnLevel = 0; // какой высокий уровень на выводе POWER_KEY ? (0=LOW, 1=HIGH)
    private UInt16 powerKeyInitTime = 500; // время переноса на линии Power Key после подачи питания

    private string apn = ""; // APN
    private string apnUser = ""; // APN user
    private string apnPassword = ""; // APN password

    private List<string> knownNumbers = new List<string>();

  } // SIM800SettingsConfigData

  //-------------------------------------------------------------------------

  //настройки RS485
  //-------------------------------------------------------------------------
  public class RS485SettingsConfigData
  {
    public byte UartSpeed
    {
      get { return uartSpeed; }
      set { uartSpeed = value; }
    }

    public byte SerialNumber
    {
      get { return serialNumber; }
      set { serialNumber = value; }
    }

    public byte DEPin
    {
      get { return dePin; }
      set { dePin = value; }
    }

    public byte IsMasterMode
    {
      get { return isMaster; }
      set { isMaster = value; }
    }


    //-------------------------------------------------------------------------
    // данные
    //-------------------------------------------------------------------------
    private byte uartSpeed = 6; // скорость UART

    private byte serialNumber = 3; // серийный номер UART

    private byte dePin = 4; // пин DE/RE/DIR
    private byte isMaster = 1; // 0 - slave, 1 - master

  }
  //-------------------------------------------------------------------------
  #endregion

}
