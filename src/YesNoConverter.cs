/*
 * Shows booleans in a property grid as two fixed words and parses those words back.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace CoreConfig
{
    class YesNoConverter : BooleanConverter
    {
        /// <summary>
        /// Index 0 is the text for false and index 1 the text for true. ConvertTo and ConvertFrom
        /// both rely on this order.
        /// </summary>
        readonly string[] values = { "Нет", "Да" };

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (value is bool && destinationType == typeof(string))
            {
                return values[((bool)value == true) ? 1 : 0];
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            string strVal = value as string;
            // Only exact matches are recognised. Any other text, or a non-string, goes to
            // BooleanConverter, which handles the standard true/false texts.
            if (values[0] == strVal)
            {
                return false;
            }
            if (values[1] == strVal)
            {
                return true;
            }
            
            return base.ConvertFrom(context, culture, value);
        }

    }
}
