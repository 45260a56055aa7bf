/*
 * Runs the protected startup action only after the licence check passes, handing the caller's
 * check callback to that check.
 */
using System;
using LanvoDex.LoggingUtility.ExceptionHandlingForms;

namespace LanvoDex.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected.Invoke();
                }
            }
            catch (Exception e)
            {
                // Any exception from the check or startup is shown here instead of propagating.
                ExceptionHandler.Show(e);
            }
        }
    }
}
