/*
 * Holds the settings and data for one report chart: a title, a series label, axes, a table of
 * series values, the lowest and highest series value, and the chart types to draw.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;

namespace LicenseManager.ReportsEngine.Reports.Common.Chart
{
    public class ReportChart
    {
        public string Title { get; set; }
        public string SeriesLabel { get; set; }
        public ChartAxes Axes { get; set; }
        public DataTable SeriesData { get; set; }
        public double MinSeriesValue { get; set; }
        public double MaxSeriesValue { get; set; }

        public List<SeriesChartType> SeriesChartTypesInReport { get; set; }

        /// <summary>
        /// Sets the axes, the data table and the chart type list to empty objects rather than null,
        /// and the value range to zero; SeriesLabel is left null.
        /// </summary>
        public ReportChart()
        {
            Title = string.Empty;
            Axes = new ChartAxes();
            SeriesData = new DataTable();
            MinSeriesValue = 0;
            MaxSeriesValue = 0;
            SeriesChartTypesInReport = new List<SeriesChartType>();
        }
    }
}
