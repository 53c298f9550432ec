/*
 * Plain data holder for an annotation series: an integer id, a name and an active flag, all
 * settable.
 */
namespace LorleTix.Data.ObjectModel
{
    public class AnnotationSeries
    {
        public int AnnotationSeriesId { get; set; }
        public string AnnotationSeriesName { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// A new instance starts with id 0, an empty name instead of null, and inactive.
        /// </summary>
        public AnnotationSeries()
        {
            AnnotationSeriesId = 0;
            AnnotationSeriesName = string.Empty;
            Active = false;
        }
    }
}
