/*
 * Makes numeric properties editable in a property grid with range limits taken from
 * MinMaxAttribute. The converter clamps typed text into [Min, Max]. The editor drops down a
 * NumericUpDown set to the same bounds, step and decimal places. Both read the attribute and the
 * target type through context.PropertyDescriptor, so they work only when the grid supplies a
 * context.
 */
using System;
using System.Linq;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CoreConfig
{
    public class NumericUpDownTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context,
            Type sourceType)
        {
            // Claims every source type. Conversions that then fail are left to the base class.
            return true;
        }

        public override object ConvertFrom(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value)
        {
            try
            {
                string strVal;
                if (!(value is string))
                {
                    // A non-string value is first converted to the property's own type and then to
                    // text, so both paths parse the same way.
                    strVal = System.Convert.ChangeType(value, context.PropertyDescriptor.PropertyType).ToString();
                }
                else strVal = value as string;

                Decimal v;
                // TryParse uses the current culture. Unparsable text becomes 1 before clamping, so
                // "abc" on a 1–255 property stores 1.
                if (!Decimal.TryParse(strVal, out v))
                    v = Decimal.One;
                MinMaxAttribute attribute = (MinMaxAttribute)context.PropertyDescriptor.Attributes[typeof(MinMaxAttribute)];
                if (attribute != null)
                {
                    // Clamping: typing 300 into a 0–255 byte property yields 255.
                    v = attribute.PutInRange(v);
                }
                return System.Convert.ChangeType(v, context.PropertyDescriptor.PropertyType);
            }
            catch
            {
                // Any exception, including a null context, falls back to TypeConverter, which
                // raises NotSupportedException for these inputs.
                return base.ConvertFrom(context, culture, value);
            }
        }

        public override object ConvertTo(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            try
            {
                return destinationType == typeof(string)
                    ? System.Convert.ChangeType(value, context.PropertyDescriptor.PropertyType).ToString()
                    : System.Convert.ChangeType(value, destinationType);
            }
            catch
            {
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

    }




    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class MinMaxAttribute : Attribute
    {
        public decimal Min { get; private set; }
        public decimal Max { get; private set; }
        public decimal Increment { get; private set; }
        public int DecimalPlaces { get; private set; }

        /// <summary>
        /// C# does not allow decimal as an attribute argument type, so attribute usages reach the
        /// integer constructors. The decimal constructor is called by chaining or from code.
        /// </summary>
        public MinMaxAttribute(UInt16 max)
            : this(Decimal.Zero, (decimal)max, Decimal.One, 0)
        {
        }
        public MinMaxAttribute(int min, int max, int increment = 1)
            : this((decimal)min, (decimal)max, (decimal)increment, 0)
        {
        }
        public MinMaxAttribute(decimal min, decimal max, decimal increment = 1, int decimalPlaces = 0)
        {
            Min = min;
            Max = max;
            Increment = increment;
            DecimalPlaces = decimalPlaces;
        }

        public bool IsInRange(object value)
        {
            var decimalValue = (decimal)Convert.ChangeType(value, typeof(decimal));
            // Both bounds are inclusive.
            return decimalValue <= Max && decimalValue >= Min;
        }

        public decimal PutInRange(object value)
        {
            decimal decimalValue = (decimal)Convert.ChangeType(value, typeof(decimal));
            // Values above Max become Max and values below Min become Min. For example, with
            // bounds 5–65535, a 3 becomes 5.
            if (decimalValue > Max)
                decimalValue = Max;
            else if (decimalValue < Min)
                decimalValue = Min;
            return decimalValue;
        }

    }


    public class NumericUpDownTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context == null || context.Instance == null)
                return base.GetEditStyle(context);
            // Read-only properties get no drop-down button.
            return context.PropertyDescriptor.IsReadOnly
                ? UITypeEditorEditStyle.None
                : UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context,
            IServiceProvider provider, object value)
        {
            try
            {
                if (context == null || context.Instance == null ||
                    provider == null) return value;
                var editServices = (IWindowsFormsEditorService)
                    provider.GetService(typeof(IWindowsFormsEditorService));
                // Without the editor service, or without a MinMaxAttribute, the value comes back
                // unchanged.
                if (editServices == null) return value;
                MinMaxAttribute attribute = (MinMaxAttribute)context.PropertyDescriptor.Attributes[typeof(MinMaxAttribute)];
                if (attribute != null)
                {
                    // Initializers run in the order written. Minimum and Maximum must be set
                    // before Value, or a value outside the control's default 0–100 range would
                    // throw. Value is clamped first for the same reason.
                    using (var numericUpDown = new NumericUpDown
                    {
                        Size = new System.Drawing.Size(60, 120),
                        Minimum = attribute.Min,
                        Maximum = attribute.Max,
                        Increment = attribute.Increment,
                        DecimalPlaces = attribute.DecimalPlaces,
                        Value = attribute.PutInRange(value)
                    })
                    {
                        // Blocks until the drop-down closes. The control's value is then read and
                        // converted back to the property's type.
                        editServices.DropDownControl(numericUpDown);
                        context.OnComponentChanged();
                        return System.Convert.ChangeType(numericUpDown.Value, context.PropertyDescriptor.PropertyType);
                    }
                }
            }
            catch
            { }
            return value;
        }

    }

}
