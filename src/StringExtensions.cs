/*
 * Turns the text -2147483648 into an empty string and passes any other string through unchanged.
 */
namespace TDM.Cam.GenericCamUI.Extensions {
    public static class StringExtensions {
        public static string EliminateNullValue(this string value)
        {
            return value.Equals("-2147483648")?string.Empty: value;
        }
    }
}
