// Plain stand-in for the Visifire chart control: only what MainPage calls.
// Instead of drawing, a Chart writes what was set on it as text through ToString.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Visifire.Charts
{
    public enum RenderAs
    {
        Pie, Column, Bar, Doughnut, Funnel, Line, Area, Point, Stock, PointZ
    }

    public class Chart : UIElement
    {
        public double Width { get; set; }
        public double Height { get; set; }
        public bool View3D { get; set; }
        public bool ToolBarEnabled { get; set; }
        public List<Title> Titles { get; } = new List<Title>();
        public List<DataSeries> Series { get; } = new List<DataSeries>();

        /// <summary>
        /// Only titles, each series' kind and legend text, and each point's label and value reach
        /// the text; size, 3D view, toolbar, fonts and tooltips set on the chart leave no trace
        /// here.
        /// </summary>
        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (Title title in Titles)
            {
                lines.Add(title.Text);
            }
            foreach (DataSeries series in Series)
            {
                lines.Add(series.RenderAs + " " + series.LegendText);
                foreach (DataPoint point in series.DataPoints)
                {
                    lines.Add(point.AxisXLabel + ": " + point.YValue);
                }
            }
            return String.Join(Environment.NewLine, lines);
        }
    }

    public class Title
    {
        public string Text { get; set; }
        public double FontSize { get; set; }
        public FontFamily FontFamily { get; set; }
    }

    public class Axis
    {
    }

    public class DataSeries
    {
        public RenderAs RenderAs { get; set; }
        public string LegendText { get; set; }
        public List<DataPoint> DataPoints { get; } = new List<DataPoint>();
    }

    public class DataPoint
    {
        public string ToolTipText { get; set; }
        public double YValue { get; set; }
        public string AxisXLabel { get; set; }
    }
}

namespace Visifire.Commons
{
}
