/*
 * Declares two pass/fail outcome enums; Success is listed first in each, so an unset value means
 * Success.
 */
namespace LanvoDex.Utilities.XMLUtils {
    public enum ReadResult {
        Success,
        Failed
    }
    public enum ValidationResult
    {
        Success,
        Failed
    }
}
