/*
 * Keeps string settings in named data slots on the current AppDomain, so every component loaded in
 * that domain reads the same values. GetValue returns the slot's ToString, or the given default
 * when the slot is unset or the read throws, and SetValue swallows its exceptions. The typed
 * getters and setters wrap fixed slot names. InitAppDomain writes the language, help URL, product
 * and sub-product slots and clears the active function. The product checks compare sub-product
 * slots with fixed strings, and ApplicationData uses them to pick its folders.
 */
using LanvoDex.Utilities.WebUtils;
using System;
using System.Collections.Generic;

namespace LanvoDex.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {

        /// <summary>
        /// Slot names for the SmartDock values. They are public mutable statics, so assigning one
        /// changes the slot that later Get and Set calls use.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Reads the "LibraryPathFull" slot, which is a different slot from the "LibraryPath" one
        /// written by SetComponentLibaryPath, so that setter does not change this result.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsE32.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE32.LibraryPath", path);
            }
            catch
            {

            }
        }
        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsE32.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("LanvoDex.Domain.LibraryPath", path);
            }
            catch
            {

            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("LanvoDex.Domain.LibraryPath", "");
            }
            catch
            {

            }

            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {

            }

            return "";
        }


        public static void SetValue(string code, string value)
        {
            try
            {

                // Storing null is allowed; GetValue then sees null and returns its default.
                System.AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any non-null slot is turned into text with ToString. Example: with the slot unset,
        /// GetValue("X", "d") returns "d", and a failure inside the try also returns defaulValue.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                var val = System.AppDomain.CurrentDomain.GetData(code);
                if (val != null)
                    return val.ToString();
                else
                    return defaulValue;
            }
            catch
            {
            }

            return defaulValue;

        }


        /// <summary>
        /// The comparisons use exact string equality, so "Documentation" or a value with padding
        /// does not match. Either the main sub-product slot or the CLT slot can make this true.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductE32", "") == "DOCUMENTATION")
                return true;

            if (GetValue("ApplicationData_SubProductE32CLT", "") == "DOCUMENTATION")
                return true;

            return false;
        }

        /// <summary>
        /// True only when the main sub-product slot is exactly "CLT" or "OAK".
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if (GetValue("ApplicationData_SubProductE32", "") == "CLT" ||
                  GetValue("ApplicationData_SubProductE32", "") == "OAK")
                return true;

            return false;
        }

        /// <summary>
        /// ApplicationData uses this result to switch to the static sub-product folder slot.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
                return true;

            if (IsSmartDocumentation())
                return true;

            return false;
        }

        /// <summary>
        /// All steps share one try: an exception from HideCancelButton skips the ActiveFunction
        /// reset and is swallowed.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE32, string ApplicationData_SubProductE32, string HelpURL)
        {
            try
            {
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE32.LocalizationLanguage", LocalizationLanguage);
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE32.HelpURL", HelpURL);
                ConfigAppDomain.SetValue("ApplicationData_ProductE32", ApplicationData_ProductE32);
                ConfigAppDomain.SetValue("ApplicationData_SubProductE32", ApplicationData_SubProductE32);

                ProgressBar.Progress.HideCancelButton();

                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE32.ActiveFunction", "");
            }
            catch (Exception)
            {
            }
        }

        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE32, string ApplicationData_SubProductE32, string HelpURL
            , string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE32, ApplicationData_SubProductE32, HelpURL);
            // Runs after the full init, so the display name is written even if part of the init
            // was skipped.
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE32.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE32.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE32.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE32.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsE32.ActiveFunction", "");
        }

        public static string GetComponentName()
        {
            // Falls back to a fixed name when no component name has been set.
            return GetValue("PelreLiaRevitBidExtentionsE32.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE32.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsE32.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE32.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsE32.ProgramDataForlder", "");
        }

        public static void ShowHelp()
        {
            try
            {
                var url = GetHelpUrl();

                // GetHelpUrl defaults to an empty string, so an unset URL opens nothing.
                if (!string.IsNullOrEmpty(url))
                    HttpLinkLauncher.OpenLink(url);
            }
            catch (Exception)
            {
                return;
            }

        }

        /// <summary>
        /// Returns defaultValue, empty unless given, when no help URL slot is set.
        /// </summary>
        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsE32.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {

            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }

            return "";
        }

        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                // The cast to List throws if Parameters is another collection type; that
                // exception, like any other here, ends in the empty return.
                var p = ((List<Ac.Products.Parameter>)component.Parameters).Find(x => x.Key == "AppGuid");

                if (p != null && !string.IsNullOrWhiteSpace(p.Value))
                {
                    // The slot name is the AppGuid value followed by "HelpUrl"; for a value "abc"
                    // the slot read is "abcHelpUrl". A blank address falls through to
                    // string.Empty.
                    var adress = GetValue($"{p.Value}HelpUrl", "");

                    if (!string.IsNullOrWhiteSpace(adress))
                        return adress;
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // A null, empty or whitespace code is stored as "en", so the slot never holds a blank
            // language.
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";

            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }


        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // Falls back to a fixed panel name when the SmartDock slot is unset.
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
