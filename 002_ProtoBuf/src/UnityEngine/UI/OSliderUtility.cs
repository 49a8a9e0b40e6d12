/*
 * Helpers that assign a value only when it differs from the current one and return whether an
 * assignment happened.
 */
namespace UnityEngine.UI
{
    internal class OSliderUtility
    {
        public static bool SetColor(ref Color currentValue, Color newValue)
        {
            // Exact comparison of each of the four float channels.
            if (currentValue.r == newValue.r && currentValue.g == newValue.g && currentValue.b == newValue.b && currentValue.a == newValue.a)
                return false;
            currentValue = newValue;
            return true;
        }

        public static bool SetStruct<T>(ref T currentValue, T newValue) where T : struct
        {
            if (currentValue.Equals(newValue))
                return false;
            currentValue = newValue;
            return true;
        }

        public static bool SetClass<T>(ref T currentValue, T newValue) where T : class
        {
            // Both values null counts as no change. A null current value with a non-null new value
            // is assigned, and equality uses the current value's Equals.
            if (currentValue == null && newValue == null)
                return false;
            if (currentValue != null && currentValue.Equals(newValue))
                return false;
            currentValue = newValue;
            return true;
        }
    }
}
