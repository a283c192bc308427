/*
 * Holds one chart axis's title, label format, interval and ChartValueType. The constructor starts
 * with empty text, a zero interval and the Auto type.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace LicenseManager.ReportsEngine.Reports.Common.Chart
{
    public class AxesOptions
    {
        public string Title { get; set; }

        public string LabalFormat { get; set; }

        public double Interval { get; set; }

        public ChartValueType Type { get; set; }

        public AxesOptions()
        {
            Title = string.Empty;
            LabalFormat = string.Empty;
            Interval = 0;
            Type = ChartValueType.Auto;
        }
    }
}
