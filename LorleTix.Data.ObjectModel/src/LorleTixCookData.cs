/*
 * Holds one reading of a cook as plain settable properties. The constructor makes every string
 * empty, sets every numeric field to zero and leaves AnnotationSeriesId null, except Deg_Units,
 * which starts at 1 as it does in Context.
 */
using System;

namespace LorleTix.Data.ObjectModel
{
    /// <summary>
    /// One timed reading of a cook. LorleTixCooksId is an int here but a long in LorleTixCooks, so ids
    /// above int.MaxValue do not fit.
    /// </summary>
    public class LorleTixCookData
    {
        public int LorleTixCookDataId { get; set; }
        public int LorleTixCooksId { get; set; }        
        public DateTime CreateDate { get; set; }
        public string CookName { get; set; }
        public float Output_Percent { get; set; }
        public TimeSpan Timer_Curr { get; set; }
        public int Pit_Temp { get; set; }
        public int Food1_Temp { get; set; }
        public int Food2_Temp { get; set; }
        public int Food3_Temp { get; set; }
        public int Cook_Status { get; set; }
        public int Food1_Status { get; set; }
        public int Food2_Status { get; set; }
        public int Food3_Status { get; set; }
        public int Timer_Status { get; set; }
        public int Deg_Units { get; set; }
        public int Cook_Propband { get; set; }
        public int Cook_Ramp { get; set; }
        public string Notes { get; set; }
        public bool Annotation { get; set; }
        /// <summary>
        /// Nullable, so a reading without an annotation series keeps null rather than a number. The
        /// constructor sets null explicitly, which is already the default.
        /// </summary>
        public int? AnnotationSeriesId { get; set; }

        public LorleTixCookData()
        {
            this.LorleTixCookDataId = 0;
            this.LorleTixCooksId = 0;
            this.CookName = string.Empty;
            this.CreateDate = DateTime.MinValue;
            this.Output_Percent = 0F;
            this.Timer_Curr = TimeSpan.Zero;
            this.Pit_Temp = 0;
            this.Food1_Temp = 0;
            this.Food2_Temp = 0;
            this.Food3_Temp = 0;
            this.Cook_Status = 0;
            this.Food1_Status = 0;
            this.Food2_Status = 0;
            this.Food3_Status = 0;
            this.Timer_Status = 0;
            // Starts at 1 rather than 0, matching Context.Deg_Units.
            this.Deg_Units = 1;
            this.Cook_Propband = 0;
            this.Cook_Ramp = 0;
            this.Notes = string.Empty;
            this.Annotation = false;
            this.AnnotationSeriesId = null;
        }
    }    
}
