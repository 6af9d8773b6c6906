// Stand-in for System.Drawing.ImageConverter as frmMantenimientoSucursales uses it (an image to byte[]): no image gives an empty
// array, as on .NET Framework, where Mono's converter gives the text "(none)"; an image is converted by Mono's converter.
// A type of the program's own sources takes precedence over System.Drawing's (warning CS0436).
using System.ComponentModel;
using System.Globalization;

namespace System.Drawing
{
    public class ImageConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null && destinationType == typeof(byte[])) return new byte[0];
            return TypeDescriptor.GetConverter(typeof(Image)).ConvertTo(context, culture, value, destinationType);
        }
    }
}
