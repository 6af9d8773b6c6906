// Stand-in for the ActiveReports style sheet (DDCssLib.StyleSheetRule, GrapeCity.ActiveReports.StyleSheet; commercial, not available here): CSS-like rules that give report text its font, colour and alignment.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string cssText, string name) : this(cssText, name, null) { }

        public StyleSheetRule(string cssText, string name, string parentName)
        {
            CssText = cssText;
            Name = name;
            ParentName = parentName;
        }

        public string CssText { get; set; }
        public string Name { get; set; }
        public string ParentName { get; set; }
    }
}

namespace GrapeCity.ActiveReports
{
    public class StyleSheet
    {
        private readonly Dictionary<string, DDCssLib.StyleSheetRule> rules = new Dictionary<string, DDCssLib.StyleSheetRule>(StringComparer.OrdinalIgnoreCase);

        public void Add(DDCssLib.StyleSheetRule rule) { rules[rule.Name] = rule; }

        // Resolves a control's inline style on top of the "Normal" rule (and that rule's parents).
        internal TextStyle Resolve(string inlineCss)
        {
            var style = new TextStyle();
            var chain = new List<DDCssLib.StyleSheetRule>();
            string name = "Normal";
            while (name != null && rules.TryGetValue(name, out var rule) && !chain.Contains(rule)) { chain.Insert(0, rule); name = rule.ParentName; }
            foreach (var rule in chain) style.Apply(rule.CssText);
            style.Apply(inlineCss);
            return style;
        }
    }

    internal class TextStyle
    {
        public string Family = "Arial";
        public float Size = 10f;
        public bool Bold, Italic, Underline;
        public Color Color = Color.Black;
        public Color BackColor = Color.Empty;
        public StringAlignment HAlign = StringAlignment.Near;
        public StringAlignment VAlign = StringAlignment.Near;

        public void Apply(string css)
        {
            if (string.IsNullOrEmpty(css)) return;
            foreach (string decl in css.Split(';'))
            {
                int colon = decl.IndexOf(':');
                if (colon < 0) continue;
                string key = decl.Substring(0, colon).Trim().ToLowerInvariant();
                string val = decl.Substring(colon + 1).Trim();
                string lower = val.ToLowerInvariant();
                switch (key)
                {
                    case "font-family": Family = val.Trim('\'', '"'); break;
                    case "font-size":
                        if (float.TryParse(lower.Replace("pt", "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out float size)) Size = size;
                        break;
                    case "font-weight": Bold = lower == "bold" || lower == "bolder" || (int.TryParse(lower, out int w) && w >= 600); break;
                    case "font-style": Italic = lower == "italic" || lower == "oblique"; break;
                    case "text-decoration": Underline = lower.Contains("underline"); break;
                    case "color": Color = ParseColor(val, Color); break;
                    case "background-color": BackColor = ParseColor(val, BackColor); break;
                    case "text-align": HAlign = lower == "center" ? StringAlignment.Center : lower == "right" ? StringAlignment.Far : StringAlignment.Near; break;
                    case "vertical-align": VAlign = lower == "middle" ? StringAlignment.Center : lower == "bottom" ? StringAlignment.Far : StringAlignment.Near; break;
                }
            }
        }

        private static Color ParseColor(string value, Color fallback)
        {
            try
            {
                if (value.StartsWith("#")) return ColorTranslator.FromHtml(value);
                Color c = Color.FromName(value);
                return c.IsKnownColor ? c : fallback;
            }
            catch (Exception) { return fallback; }
        }

        public Font CreateFont()
        {
            FontStyle fs = (Bold ? FontStyle.Bold : 0) | (Italic ? FontStyle.Italic : 0) | (Underline ? FontStyle.Underline : 0);
            return new Font(Family, Size, fs, GraphicsUnit.Point);
        }
    }
}
