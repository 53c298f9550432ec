/*
 * Pairs one cook reading with one settings object. The constructor creates both, so neither
 * property starts null.
 */
namespace LorleTix.Data.ObjectModel
{
    public class LorleTixDataCollection
    {
        public LorleTixCookData LorleTixCookData { get; set; }
        public LorleTixCookSet LorleTixCookSet { get; set; }

        public LorleTixDataCollection()
        {
            this.LorleTixCookData = new LorleTixCookData();
            this.LorleTixCookSet = new LorleTixCookSet();
        }
    }
}
