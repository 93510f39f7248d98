// Stand-in for Telerik Reporting (Telerik.Reporting.Drawing): the sizes and lengths a report's page
// settings take. Only what this program calls; the values are kept, nothing is laid out with them.
namespace Telerik.Reporting.Drawing
{
    public enum UnitType
    {
        Pixel,
        Point,
        Inch,
        Mm,
        Cm
    }

    /// <summary>A length: a value and its unit (pixels when none is given).</summary>
    public struct Unit
    {
        public Unit(double value)
            : this(value, UnitType.Pixel)
        {
        }

        public Unit(double value, UnitType type)
        {
            Value = value;
            Type = type;
        }

        public double Value { get; }
        public UnitType Type { get; }

        public override string ToString()
        {
            return Value + " " + Type;
        }
    }

    /// <summary>A width and a height; from a System.Drawing.Size they are pixels.</summary>
    public struct SizeU
    {
        public SizeU(System.Drawing.Size size)
        {
            Width = new Unit(size.Width);
            Height = new Unit(size.Height);
        }

        public Unit Width { get; }
        public Unit Height { get; }
    }

    /// <summary>The four page margins.</summary>
    public class MarginsU
    {
        public Unit Top { get; set; }
        public Unit Bottom { get; set; }
        public Unit Left { get; set; }
        public Unit Right { get; set; }
    }
}
