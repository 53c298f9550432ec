using System;
using System.Globalization;

namespace LorleTix.Data.Providers
{
    public static class DataHelper
    {
        /// <summary>
        /// The value converted to T, or the fallback when the value is null or cannot be read as T
        /// ("abc" as int gives the fallback; 225 as string gives "225"; "true" as bool gives true).
        /// </summary>
        public static T SafeReadObject<T>(object value, T fallback)
        {
            if (value == null || value is DBNull)
                return fallback;
            if (value is T)
                return (T)value;
            try
            {
                Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            catch (FormatException) { return fallback; }
            catch (InvalidCastException) { return fallback; }
            catch (OverflowException) { return fallback; }
        }
    }
}
