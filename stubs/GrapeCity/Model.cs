// Stand-in for the ActiveReports section report model (GrapeCity.ActiveReports.SectionReportModel; commercial, not available here): sections and their controls (TextBox, Label, Picture, Line, Barcode) bound to data fields by DataField.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using GrapeCity.ActiveReports.Document;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public enum SizeModes { Clip = 0, Stretch = 1, Zoom = 2 }
    public enum BarCodeCaptionPosition { None = 0, Above = 1, Below = 2 }
    /// <summary>
    /// Only two barcode styles exist in this stub, while the ActiveReports enum lists many more
    /// symbologies, QR Code among them.
    /// </summary>
    public enum BarCodeStyle { None = 0, Code_128auto = 1 }

    public class Border
    {
        public BorderLineStyle TopStyle { get; set; }
        public BorderLineStyle BottomStyle { get; set; }
        public BorderLineStyle LeftStyle { get; set; }
        public BorderLineStyle RightStyle { get; set; }
        public Color TopColor { get; set; } = Color.Black;
        public Color BottomColor { get; set; } = Color.Black;
        public Color LeftColor { get; set; } = Color.Black;
        public Color RightColor { get; set; } = Color.Black;

        internal bool Any => TopStyle != BorderLineStyle.None || BottomStyle != BorderLineStyle.None || LeftStyle != BorderLineStyle.None || RightStyle != BorderLineStyle.None;

        internal Border Copy() => (Border)MemberwiseClone();

        internal void Draw(ICanvas c, RectangleF r)
        {
            if (TopStyle != BorderLineStyle.None) c.DrawLine(new PointF(r.Left, r.Top), new PointF(r.Right, r.Top), TopColor, 0.75f);
            if (BottomStyle != BorderLineStyle.None) c.DrawLine(new PointF(r.Left, r.Bottom), new PointF(r.Right, r.Bottom), BottomColor, 0.75f);
            if (LeftStyle != BorderLineStyle.None) c.DrawLine(new PointF(r.Left, r.Top), new PointF(r.Left, r.Bottom), LeftColor, 0.75f);
            if (RightStyle != BorderLineStyle.None) c.DrawLine(new PointF(r.Right, r.Top), new PointF(r.Right, r.Bottom), RightColor, 0.75f);
        }
    }

    // Positions and sizes are in inches, relative to the section.
    public abstract class ARControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public string DataField { get; set; }
        public Border Border { get; } = new Border();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        // Takes the value of the field named by DataField, if the report has one.
        internal virtual void Bind(object value) { }

        // Height the control needs (more than Height only for growing text boxes).
        internal virtual float Measure(StyleSheet sheet) => Height;

        internal abstract PageItem Render(StyleSheet sheet, float x, float y, float height);

        internal RectangleF Bounds(float x, float y, float height) => new RectangleF(x + Left, y + Top, Width, height);
    }

    public abstract class TextControl : ARControl
    {
        public virtual string Text { get; set; }
        public string Style { get; set; }
        public string HyperLink { get; set; }

        internal override void Bind(object value) { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); }

        internal override PageItem Render(StyleSheet sheet, float x, float y, float height)
        {
            TextStyle st = sheet.Resolve(Style);
            return new TextItem
            {
                Rect = Bounds(x, y, height), Text = Text, Family = st.Family, Size = st.Size,
                Style = (st.Bold ? FontStyle.Bold : 0) | (st.Italic ? FontStyle.Italic : 0) | (st.Underline ? FontStyle.Underline : 0),
                Color = st.Color, BackColor = st.BackColor, HAlign = st.HAlign, VAlign = st.VAlign,
                Border = Border.Any ? Border.Copy() : null
            };
        }
    }

    public class Label : TextControl { }

    public class TextBox : TextControl
    {
        private object value;

        public bool CanGrow { get; set; } = true;
        public string OutputFormat { get; set; }

        public object Value
        {
            get => value ?? Text;
            set { base.Text = Format(value); this.value = value; }
        }

        public override string Text
        {
            get => base.Text;
            set { base.Text = value; this.value = null; }
        }

        internal override void Bind(object v) { Value = v; }

        private string Format(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(OutputFormat) && v is IFormattable f) return f.ToString(OutputFormat, null);
            return Convert.ToString(v);
        }

        internal override float Measure(StyleSheet sheet)
        {
            if (!CanGrow || string.IsNullOrEmpty(Text) || Width <= 0) return Height;
            TextStyle st = sheet.Resolve(Style);
            float need = Fonts.MeasureHeight(Text, st.Family, st.Size, (st.Bold ? FontStyle.Bold : 0) | (st.Italic ? FontStyle.Italic : 0), Width);
            return Math.Max(Height, need);
        }
    }

    public class Picture : ARControl
    {
        private Stream imageData;

        public object HyperLink { get; set; }
        public Color LineColor { get; set; }
        public SizeModes SizeMode { get; set; }
        public Image Image { get; set; }

        public Stream ImageData
        {
            get => imageData;
            set
            {
                imageData = value;
                if (value == null) { Image = null; return; }
                var copy = new MemoryStream();
                if (value.CanSeek) value.Position = 0;
                value.CopyTo(copy);
                copy.Position = 0;
                try { Image = Image.FromStream(copy); } catch (ArgumentException) { Image = null; }
            }
        }

        internal override void Bind(object value)
        {
            if (value is byte[] bytes) ImageData = new MemoryStream(bytes);
            else if (value is Image img) Image = img;
            else if (value == null || value == DBNull.Value) Image = null;
        }

        internal override PageItem Render(StyleSheet sheet, float x, float y, float height)
        {
            return new ImageItem { Rect = Bounds(x, y, height), Image = Image, SizeMode = SizeMode, Border = Border.Any ? Border.Copy() : null };
        }
    }

    public class Line : ARControl
    {
        public float LineWeight { get; set; } = 1f;
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }

        internal override PageItem Render(StyleSheet sheet, float x, float y, float height)
        {
            return new LineItem { Rect = Bounds(x, y, height), A = new PointF(x + X1, y + Y1), B = new PointF(x + X2, y + Y2), Weight = LineWeight };
        }
    }

    public class QRCodeOptions
    {
        public System.Text.Encoding Encoding { get; set; } = System.Text.Encoding.UTF8;
    }

    public class Barcode : ARControl
    {
        public string Text { get; set; }
        public BarCodeCaptionPosition CaptionPosition { get; set; }
        public BarCodeStyle Style { get; set; } = BarCodeStyle.Code_128auto;
        public Font Font { get; set; } = new Font("Courier New", 8f);
        public float QuietZoneBottom { get; set; }
        public float QuietZoneLeft { get; set; }
        public float QuietZoneRight { get; set; }
        public float QuietZoneTop { get; set; }
        public QRCodeOptions QRCode { get; } = new QRCodeOptions();

        internal override void Bind(object value) { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); }

        /// <summary>
        /// Style and the QRCode options are ignored here, because every barcode is drawn from
        /// Code128.Encode as Code 128, while ActiveReports draws the symbology chosen by Style.
        /// </summary>
        internal override PageItem Render(StyleSheet sheet, float x, float y, float height)
        {
            RectangleF r = Bounds(x, y, height);
            r = new RectangleF(r.X + QuietZoneLeft, r.Y + QuietZoneTop, Math.Max(0, r.Width - QuietZoneLeft - QuietZoneRight), Math.Max(0, r.Height - QuietZoneTop - QuietZoneBottom));
            bool[] modules = Code128.Encode(Text);
            return new BarcodeItem
            {
                Rect = r, Modules = modules, Family = Font.Name, Size = Font.SizeInPoints, Style = Font.Style,
                Caption = CaptionPosition != BarCodeCaptionPosition.None || modules == null ? Text : null,
                CaptionAbove = CaptionPosition == BarCodeCaptionPosition.Above
            };
        }
    }

    public class ControlCollection : IEnumerable<ARControl>
    {
        private readonly List<ARControl> items = new List<ARControl>();

        public int Count => items.Count;
        public ARControl this[int index] => items[index];

        public void Add(ARControl control) { items.Add(control); }
        public void AddRange(ARControl[] controls) { items.AddRange(controls); }

        public IEnumerator<ARControl> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public abstract class Section : Component
    {
        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public Color BackColor { get; set; } = Color.Empty;
        public ControlCollection Controls { get; } = new ControlCollection();

        public event EventHandler Format;
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;

        internal void OnFormat() { Format?.Invoke(this, EventArgs.Empty); }
        internal void OnBeforePrint() { BeforePrint?.Invoke(this, EventArgs.Empty); }
        internal void OnAfterPrint() { AfterPrint?.Invoke(this, EventArgs.Empty); }
    }

    public class Detail : Section { }
    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class ReportHeader : Section { }
    public class ReportFooter : Section { }
    public class GroupFooter : Section { }

    public class GroupHeader : Section
    {
        public string DataField { get; set; }
    }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly List<Section> items = new List<Section>();

        public int Count => items.Count;
        public Section this[int index] => items[index];

        public void Add(Section section) { items.Add(section); }

        public IEnumerator<Section> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
