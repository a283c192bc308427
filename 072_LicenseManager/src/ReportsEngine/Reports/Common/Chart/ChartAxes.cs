/*
 * Pairs the X and Y AxesOptions, and the constructor creates both, so neither axis is null.
 */
namespace LicenseManager.ReportsEngine.Reports.Common.Chart
{
    public class ChartAxes
    {
        public AxesOptions AxisX { get; set; }

        public AxesOptions AxisY { get; set; }

        public ChartAxes()
        {
            AxisX = new AxesOptions();
            AxisY = new AxesOptions();
        }
    }
}
