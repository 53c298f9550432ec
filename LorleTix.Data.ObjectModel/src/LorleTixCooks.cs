/*
 * Represents one cook's header record: a long id, a creation time, a name and notes. The
 * constructor defaults these to 0, DateTime.MinValue and empty strings.
 */
using System;

namespace LorleTix.Data.ObjectModel
{
    public class LorleTixCooks
    {
        public long LorleTixCooksId { get; set; }
        public DateTime CreateDate { get; set; }
        public string CookName { get; set; }
        public string Notes { get; set; }

        public LorleTixCooks()
        {
            this.LorleTixCooksId = 0;
            this.CreateDate = DateTime.MinValue;
            this.CookName = string.Empty;
            this.Notes = string.Empty;
        }
    }
}
