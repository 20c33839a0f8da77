// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build is only a shell
// (ChartAreas.Add throws NotImplementedException). It holds only the members that Form1 uses and
// hands the drawing to ZedGraph. On Windows the program references the real assembly instead.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public enum AxisType { Primary, Secondary }

    public class Grid
    {
        public int LineWidth { get; set; } = 1;
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    /// <summary>The points of one series, kept in the list that ZedGraph draws.</summary>
    public class DataPointCollection : PointPairList
    {
        public void AddXY(double xValue, object yValue)
        {
            Add(xValue, Convert.ToDouble(yValue, CultureInfo.InvariantCulture));
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public AxisType YAxisType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : ZedGraphControl, ISupportInitialize
    {
        private static readonly Color[] palette = { Color.RoyalBlue, Color.Firebrick, Color.ForestGreen };

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Series> Series { get; } = new Collection<Series>();

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Draws the series on the first chart area with that area's axis settings.</summary>
        public new void Update()
        {
            // Unlike the real Chart, where Update is only the Control repaint and added points
            // show on their own, here Series reach the screen only through this call, which
            // rebuilds every curve from them. ChartAreas must hold at least one area first.
            GraphPane pane = GraphPane;
            ChartArea area = ChartAreas[0];
            pane.Title.IsVisible = false;
            SetAxis(pane.XAxis, area.AxisX);
            SetAxis(pane.YAxis, area.AxisY);
            SetAxis(pane.Y2Axis, area.AxisY2);
            pane.Y2Axis.IsVisible = true;
            pane.CurveList.Clear();
            for (int i = 0; i < Series.Count; i++)
            {
                LineItem line = pane.AddCurve(Series[i].Name, Series[i].Points, palette[i % palette.Length], SymbolType.None);
                line.Line.Width = Series[i].BorderWidth;
                line.IsY2Axis = Series[i].YAxisType == AxisType.Secondary;
            }
            AxisChange();
            Invalidate();
            base.Update();
        }

        private static void SetAxis(ZedGraph.Axis target, Axis source)
        {
            target.Title.Text = source.Title;
            target.MajorGrid.IsVisible = source.MajorGrid.LineWidth > 0;
            target.Scale.MinAuto = double.IsNaN(source.Minimum);
            target.Scale.MaxAuto = double.IsNaN(source.Maximum);
            if (!target.Scale.MinAuto) target.Scale.Min = source.Minimum;
            if (!target.Scale.MaxAuto) target.Scale.Max = source.Maximum;
        }
    }
}
