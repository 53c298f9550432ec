/*
 * Represents one point on a chart: an integer value for a named series at a time, linked to a cook
 * data record by id. The constructor replaces null with an empty string and uses
 * DateTime.MinValue.
 */
using System;

namespace LorleTix.Data.ObjectModel
{
    public class LorleTixChartPoint
    {
        public int LorleTixCookDataId { get; set; }
        public string SeriesName { get; set; }
        public DateTime CreateDate { get; set; }
        public int Value { get; set; }

        public LorleTixChartPoint()
        {
            this.LorleTixCookDataId = 0;
            this.SeriesName = string.Empty;
            this.CreateDate = DateTime.MinValue;
            this.Value = 0;
        }
    }
}
