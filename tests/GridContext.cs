using System;
using System.ComponentModel;
using System.Globalization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The context a property grid hands to a property's converter: the edited object and its
/// property. Config.Instance is shared, so the tests run one at a time.
/// </summary>
class GridContext : ITypeDescriptorContext
{
    public GridContext(object instance, PropertyDescriptor property)
    {
        Instance = instance;
        PropertyDescriptor = property;
    }

    public object Instance { get; private set; }
    public PropertyDescriptor PropertyDescriptor { get; private set; }
    public IContainer Container { get { return null; } }
    public bool OnComponentChanging() { return true; }
    public void OnComponentChanged() { }
    public object GetService(Type serviceType) { return null; }

    /// <summary>
    /// Converts the text typed into the grid's cell and sets it, as the grid does.
    /// </summary>
    public static void Type(object wrapper, string property, string text)
    {
        PropertyDescriptor pd = TypeDescriptor.GetProperties(wrapper)[property];
        pd.SetValue(wrapper, pd.Converter.ConvertFrom(new GridContext(wrapper, pd), CultureInfo.CurrentCulture, text));
    }

    /// <summary>
    /// The text that the grid shows for the property.
    /// </summary>
    public static string Shown(object wrapper, string property)
    {
        PropertyDescriptor pd = TypeDescriptor.GetProperties(wrapper)[property];
        return pd.Converter.ConvertToString(new GridContext(wrapper, pd), pd.GetValue(wrapper));
    }
}
