namespace LanvoDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// A validator that performs no validation and considers all curves as valid.
    /// Used when no specific validation is required.
    /// </summary>
    public class EmptyValidator : IOpeningCurveValidator
    {
        /// <summary>
        /// Validates whether a curve is valid for framing.
        /// </summary>
        /// <param name="c">The curve to validate.</param>
        /// <returns>Always returns true as no validation is performed.</returns>
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c)
        {
            // The curve argument is never read, so even a null or degenerate curve is reported as
            // valid for framing.
            return true;
        }
    }
}
