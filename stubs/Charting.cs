// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's Chart throws
// NotImplementedException in BeginInit. A plain control that stores what the designer sets and the
// points live data adds; it draws no chart.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// The library's ChartValueType has many more values, such as Double and DateTime; only Time is
    /// defined here.
    /// </summary>
    public enum ChartValueType { Time }

    public enum DateTimeIntervalType { Seconds }

    public enum SeriesChartType { FastLine }

    [Flags]
    public enum LabelAutoFitStyles
    {
        /// <summary>
        /// The library also defines None as 0 and StaggeredLabels as 4, which this stub leaves out.
        /// </summary>
        IncreaseFont = 1, DecreaseFont = 2, LabelsAngleStep30 = 8, LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64
    }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// These are plain lists, so, unlike the library's ChartAreaCollection and
        /// SeriesCollection, areas and series cannot be looked up by name.
        /// </summary>
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Series> Series { get; } = new List<Series>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
    }

    public class Axis
    {
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public bool IsLabelAutoFit { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
    }

    public class LabelStyle
    {
        public Color ForeColor { get; set; }
        public string Format { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
    }

    public class AxisScaleView
    {
        public DateTimeIntervalType MinSizeType { get; set; }
        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }
        public DateTimeIntervalType SmallScrollSizeType { get; set; }
    }

    public class AxisScrollBar
    {
        public Color BackColor { get; set; }
        public bool IsPositionedInside { get; set; }
    }

    public class Cursor
    {
        public DateTimeIntervalType IntervalType { get; set; }
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class SmartLabelStyle
    {
        public bool Enabled { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; }
        public string ToolTip { get; set; }
        public ChartValueType XValueType { get; set; }
        public int YValuesPerPoint { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        /// <summary>A DateTime x is kept as an OLE Automation date, as the real control keeps it.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint
            {
                XValue = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue),
                YValues = Array.ConvertAll(yValue, y => Convert.ToDouble(y))
            });
            return Count - 1;
        }
    }
}
