/*
 * Converts between enum values and the text of their Description attributes, falling back to
 * member names when no description exists.
 */
using System;
using System.ComponentModel;

namespace CoreConfig
{
  public class EnumHelpers
  {
    public static string GetEnumDescription(Enum value)
    {
        // A combined flags value or an undefined number has no field of that name: its text is returned.
        System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
        if (fi == null)
            return value.ToString();

        DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
 
        if (attributes != null && attributes.Length > 0)
            return attributes[0].Description;
        else
            return value.ToString();
    }

     /// <summary>
     /// Walks the enum's fields in order and returns the first match. A field with a description
     /// matches only by that description, never by its name. The comparison is exact and
     /// case-sensitive. A non-enum T throws InvalidOperationException, and no match throws
     /// ArgumentException.
     /// </summary>
     public static T GetValueFromDescription<T>(string description)
     {
        var type = typeof(T);
        if (!type.IsEnum) throw new InvalidOperationException();
        foreach (var field in type.GetFields())
        {
          var attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
          if (attribute != null)
          {
            if (attribute.Description == description)
              return (T)field.GetValue(null);
          }
          else
          {
            if (field.Name == description)
              return (T)field.GetValue(null);
          }
        }
        throw new ArgumentException("Not found.", "description");
     }

  }
}
