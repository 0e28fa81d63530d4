/*
 * True only for a null reference; empty strings and zeros are not null.
 */
namespace frmClient
{
    public static class GeneralUtil
    {
        public static bool IsNull(object value)
        {
            return value == null;
        }
    }
}
