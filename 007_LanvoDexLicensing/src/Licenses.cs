using System;

namespace LanvoDex.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// Runs the caller's licence check: the licence is valid when the check completes, and
        /// refused when it throws.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            try
            {
                checkSoftwarePotentialLicencing();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
