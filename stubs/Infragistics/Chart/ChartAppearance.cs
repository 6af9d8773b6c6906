// Stand-in for the Infragistics UltraChart appearance objects and style enums (commercial, not available here): settings the chart control reads when it draws.
using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum TextOrientation { Horizontal, VerticalLeftFacing }

    /// <summary>
    /// Only Dot is named here, so an unset DrawStyle is 0 and draws solid; Infragistics also names
    /// Solid, Dash, DashDot and DashDotDot.
    /// </summary>
    public enum LineDrawStyle { Dot = 1 }

    /// <summary>
    /// This stub names eight chart kinds; the Infragistics ChartType enum has many more, such as
    /// ScatterChart and CandleChart.
    /// </summary>
    public enum ChartType { ColumnChart, BarChart, AreaChart, LineChart, PieChart, BubbleChart, BarChart3D, ColumnChart3D }

    /// <summary>
    /// Only None is named here; Infragistics also names fill kinds such as SolidFill and Gradient.
    /// </summary>
    public enum PaintElementType { None = 1 }

    public enum ColorModels { CustomLinear = 1 }

    public enum ColorScaling { Increasing = 1 }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }

        public Color Fill { get; set; }
    }

    public class GridlinesAppearance
    {
        public byte AlphaLevel { get; set; } = 255;

        public Color Color { get; set; } = Color.Gainsboro;

        public LineDrawStyle DrawStyle { get; set; }

        public bool Visible { get; set; }
    }

    public class AxisSeriesLabelAppearance
    {
        public StringAlignment HorizontalAlign { get; set; }

        public StringAlignment VerticalAlign { get; set; }

        public TextOrientation Orientation { get; set; }

        public string FormatString { get; set; }
    }

    public class AxisLabelAppearance
    {
        public AxisSeriesLabelAppearance SeriesLabels { get; } = new AxisSeriesLabelAppearance();

        public StringAlignment HorizontalAlign { get; set; }

        public StringAlignment VerticalAlign { get; set; } = StringAlignment.Center;

        public TextOrientation Orientation { get; set; }

        // "<ITEM_LABEL>", "<SERIES_LABEL>" and "<DATA_VALUE:format>" are replaced when drawn.
        public string ItemFormatString { get; set; }

        public bool Visible { get; set; } = true;
    }

    public class AxisItem
    {
        internal AxisItem(bool visible)
        {
            Visible = visible;
        }

        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();

        public GridlinesAppearance MajorGridLines { get; } = new GridlinesAppearance { Visible = true };

        public GridlinesAppearance MinorGridLines { get; } = new GridlinesAppearance();

        public bool Visible { get; set; }
    }

    public class AxisAppearance
    {
        public AxisItem X { get; } = new AxisItem(true);

        public AxisItem X2 { get; } = new AxisItem(false);

        public AxisItem Y { get; } = new AxisItem(true);

        public AxisItem Y2 { get; } = new AxisItem(false);

        public AxisItem Z { get; } = new AxisItem(false);

        public AxisItem Z2 { get; } = new AxisItem(false);

        public Color BackColor { get; set; }

        public PaintElement PE { get; set; }
    }

    public class DataAppearance
    {
        private readonly System.Action changed;
        private bool swapRowsAndColumns;

        internal DataAppearance(System.Action changed)
        {
            this.changed = changed;
        }

        internal string[] ColumnLabels { get; private set; }

        public double MinValue { get; set; } = double.NaN;

        public bool ZeroAligned { get; set; }

        public bool UseRowLabelsColumn { get; set; }

        public bool SwapRowsAndColumns
        {
            get { return swapRowsAndColumns; }
            set { swapRowsAndColumns = value; changed(); }
        }

        // Names the numeric columns (series), in order.
        public void SetColumnLabels(string[] labels)
        {
            ColumnLabels = labels;
            changed();
        }
    }

    public class ColorAppearance
    {
        public byte AlphaLevel { get; set; } = 255;

        public Color ColorBegin { get; set; } = Color.SteelBlue;

        public Color ColorEnd { get; set; } = Color.OrangeRed;

        public ColorModels ModelStyle { get; set; }

        public ColorScaling Scaling { get; set; }
    }

    public class LegendAppearance
    {
        public int SpanPercentage { get; set; } = 25;

        public bool Visible { get; set; }
    }

    public class TitleAppearance
    {
        public string Text { get; set; }
    }
}
