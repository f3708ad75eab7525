/*
 * Lets a property grid show enum members by their Description text and turn that text back into
 * the member.
 */
using System;
using System.ComponentModel;

namespace CoreConfig
{
  public class MyEnumConverter : EnumConverter
  {
        Type type = null;
        public MyEnumConverter(Type type)
            : base(type)
        {
            // Keeps the enum type for the reflection calls in both conversion methods.
            this.type = type;
        }
        /// <summary>
        /// The destination type is not consulted: the result is the description, or the member name
        /// when there is none. An undefined number makes Enum.GetName return null, so GetField
        /// throws, and the catch returns the enum's first member instead of a string.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
        {
            try
            {
                System.Reflection.FieldInfo fi = type.GetField(Enum.GetName(type, value));
                DescriptionAttribute dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));
                if (dna != null) return dna.Description;
                else return value.ToString();
            }
            catch { return Enum.GetValues(type).GetValue(0); }
        }

        /// <summary>
        /// Descriptions are tried first, then Enum.Parse on the text as a member name. Text
        /// matching neither makes Enum.Parse throw ArgumentException.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            foreach (System.Reflection.FieldInfo fi in type.GetFields())
            {
                DescriptionAttribute dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));
                if (dna != null && ((string)value == dna.Description)) return Enum.Parse(type, fi.Name);
            }
            return Enum.Parse(type, (string)value);
        }
    }
}
