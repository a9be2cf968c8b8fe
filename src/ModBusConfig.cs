/*
 * Holds a Modbus serial configuration serialized with Newtonsoft JSON, plus a bindable list of
 * sensor items whose numeric fields can be edited as text in a selectable number base. Each
 * sensor's *_str properties convert through one base chosen by basement: 0 binary, 1 octal, 2
 * decimal, 3 or any other value hex. Setters clamp the parsed value, and unparsable text becomes 0
 * before clamping. The text forms, basement and valid are JsonIgnore, so JSON carries the integer
 * values only.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;

namespace BelroLix
{
  public class ModBusConfig : NotifySettings, IModBusConfig
  {
    [JsonProperty("interface")]
    public int serialInterface { get; set; } = 0;

    public bool isNeedToLog { get; set; } = false;
    public bool checksumIgnore { get; set; } = false;
    [JsonProperty("write_period")]
    public int write_period { get; set; } = 0;
    [JsonProperty("state")]
    public int state { get; set; } = 0;
    public BindingList<ModBusSensorItem> sensors { get; set; } = new BindingList<ModBusSensorItem>();
    public ModBusConfig() { }
    /// <summary>
    /// Empties the existing list rather than replacing it, so bindings to it stay attached; the
    /// null check covers a sensors property set to null.
    /// </summary>
    public void Clear()
    {
      sensors?.Clear();
    }
  }

  public class ModBusSensorItem
  {
    /// <summary>
    /// Set basement before assigning any *_str value, since the same text parses differently: "10"
    /// is 2 in binary but 16 in hex.
    /// </summary>
    [JsonIgnore]
    public int basement { get; set; } = 0;
    [JsonIgnore]
    public int sensor_num { get; set; }
    public string sensor_name { get; set; }

    [JsonIgnore]
    public string address_str
    {
      get => convertIntToString(address);
      // With basement 3, "FF" parses to 255 and is clamped to 254; "0" and unparsable text both
      // end up as 1.
      set
      {
        address = convertStringToInt(value);
        if (address < 1) address = 1;
        else if (address > 254) address = 254;
      }
    }
    public int address { get; set; }

    [JsonIgnore]
    public string registr_str
    {
      get=> convertIntToString(registr);
      // Only the upper limit is enforced here, so the value is not forced above zero.
      set
      {
        registr = convertStringToInt(value);
        if (registr > 65535) registr = 65535;
      }
    }

    public int registr { get; set; }
    public int bytes { get; set; }
    public int adapt_sens { get; set; }

    [JsonIgnore]
    public string read_command_str
    {
      get => convertIntToString(read_command);
      // Keeps the command within one byte: "1FF" in hex gives 511, stored as 255.
      set
      {
        read_command = convertStringToInt(value);
        if (read_command < 0) read_command = 0;
        else if (read_command > 255) read_command = 255;
      }
    }
    public int read_command { get; set; }

    [JsonIgnore]
    public bool valid { get; set; }
    [JsonIgnore]
    public string current_value_str
    {
      // Shows "-" whenever valid is false, whatever current_value holds.
      get => convertCurrentValueIntToString(current_value);
      set
      {
        current_value = convertStringToInt(value);
      }
    }
    public int current_value { get; set; }

    private string convertCurrentValueIntToString(int num)
    {
      string currentValue;
      try
      {
        if (valid)
        {
          switch (basement)
          {
            case 0: // binary
              currentValue = Convert.ToString(num, 2);
              break;
            case 1: // oct
              currentValue = Convert.ToString(num, 8);
              break;
            case 2: // decimal
              currentValue = Convert.ToString(num, 10);
              break;
            case 3: // hex
              currentValue = Convert.ToString(num, 16).ToUpper();
              break;
            default: //hex
              currentValue = Convert.ToString(num, 16).ToUpper();
              break;
          }
        }
        else
        {
          currentValue = "-";
        }
      }
      catch (Exception ex)
      {
        currentValue = "-";
      }
      return currentValue;
    }
    /// <summary>
    /// Negative values print as two's complement in non-decimal bases, e.g. -1 in hex gives
    /// "FFFFFFFF".
    /// </summary>
    private string convertIntToString(int num)
    {
      string str;
      try
      {
        switch (basement)
        {
          case 0: // binary
            str = Convert.ToString(num, 2);
            break;
          case 1: // oct
            str = Convert.ToString(num, 8);
            break;
          case 2: // decimal
            str = Convert.ToString(num, 10);
            break;
          case 3: // hex
            str = Convert.ToString(num, 16).ToUpper();
            break;
          default: //hex
            str = Convert.ToString(num, 16).ToUpper();
            break;
        }
      }
      catch (Exception ex)
      {
        str = "-";
      }
      return str;
    }
    /// <summary>
    /// Text with digits outside the chosen base, or too large for an int, makes Convert throw; the
    /// catch turns that into 0 for the callers to clamp.
    /// </summary>
    private int convertStringToInt(string str)
    {
      int num = 0;
      try
      {
        switch (basement)
        {
          case 0: // binary
            num = Convert.ToInt32(str, 2);
            break;
          case 1: // oct
            num = Convert.ToInt32(str, 8);
            break;
          case 2: // decimal
            num = Convert.ToInt32(str, 10);
            break;
          case 3: // hex
            num = Convert.ToInt32(str, 16);
            break;
          default: //hex
            num = Convert.ToInt32(str, 16);
            break;
        }
      }
      catch (Exception ex)
      {
        num = 0;
      }
      return num;
    }


    /// <summary>
    /// Items start valid, so current_value_str shows a number until valid is cleared.
    /// </summary>
    public ModBusSensorItem()
    {
      valid = true;
    }
  }
}
