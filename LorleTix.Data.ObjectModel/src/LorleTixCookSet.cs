/*
 * Carries the names and integer setpoints for the pit and three food probes, plus timer and flush
 * settings that are held as strings. The constructor zeroes the setpoints and makes every string
 * empty, so no property starts null.
 */
namespace LorleTix.Data.ObjectModel
{
    public class LorleTixCookSet
    {
        public string Pit_Name { get; set; }
        public string Food1_Name { get; set; }
        public string Food2_Name { get; set; }
        public string Food3_Name { get; set; }
        public int Pit_Setpoint { get; set; }
        public int Food1_Setpoint { get; set; }
        public int Food2_Setpoint { get; set; }
        public int Food3_Setpoint { get; set; }
        public string Timer_Curr_Setpoint { get; set; }
        /// <summary>
        /// _Cook_Timer and Cook_Timer are separate properties, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string _Cook_Timer { get; set; }
        public string Cook_Timer { get; set; }
        public string EEAUTOFLUSH_0 { get; set; }
        public string EEAUTOFLUSH_1 { get; set; }

        public LorleTixCookSet()
        {
            this.Pit_Name = string.Empty;
            this.Food1_Name = string.Empty;
            this.Food2_Name = string.Empty;
            this.Food3_Name = string.Empty;
            // These zeros differ from the setpoints Context seeds (225 and 195), so copying a
            // fresh object into Context overwrites those seeds with 0.
            this.Pit_Setpoint = 0;
            this.Food1_Setpoint = 0;
            this.Food2_Setpoint = 0;
            this.Food3_Setpoint = 0;
            this.Timer_Curr_Setpoint = string.Empty;
            this._Cook_Timer = string.Empty;
            this.Cook_Timer = string.Empty;
            this.EEAUTOFLUSH_0 = string.Empty;
            this.EEAUTOFLUSH_1 = string.Empty;
        }
    }
}
