using System;
using System.Windows.Forms;

namespace LanvoDex.SmartBrowser.Mui {
    /// <summary>
    /// Funktionen für Multilingual User Interface.
    /// </summary>
    static public class SmartBrowserMui {
        #region Mui-Funktionen
        /// <summary>
        /// Gibt einen übersetzten Text aus
        /// </summary>
        /// <param name="mlCode">Mui-Code</param>
        /// <param name="defaultValue">Standardwert falls der Mui-Code nicht gefunden wird</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static public string GetString(string mlCode, string defaultValue = "") {
            // The texts are looked up in this helper's own assembly, whoever calls it. The
            // NoInlining attribute keeps this method as a real stack frame, so the assembly used
            // for the lookup stays fixed.
            return Ac.Mui.Localization.GetString(
                System.Reflection.Assembly.GetExecutingAssembly(),
                mlCode, defaultValue
                );
        }

        /// <summary>
        /// Gibt einen übersetzten Text aus
        /// </summary>
        /// <param name="name">Name des Textes</param>
        /// <param name="arguments">Argumente</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static public string GetString(string name, Object[] arguments) {
            // Unlike the overload above, this looks texts up in the caller's assembly. NoInlining
            // matters here, because if this method were inlined the calling assembly would be one
            // frame further up.
            return Ac.Mui.Localization.GetString(
                System.Reflection.Assembly.GetCallingAssembly(),
                name, arguments
                );
        }

        /// <summary>
        /// Hands the whole container to the library unchanged.
        /// </summary>
        static public void SetControlsText(Control container) {
            Ac.Mui.Localization.SetControlsText(container);
        }

        #endregion
    }
}
