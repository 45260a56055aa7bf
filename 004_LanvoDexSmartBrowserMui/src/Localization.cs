using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// The texts of an assembly come from its embedded Mui.resx (base name "assembly name.Mui"), in
    /// the current UI culture.
    /// </summary>
    public static class Localization
    {
        private static readonly ConcurrentDictionary<Assembly, ResourceManager> ResourceManagers =
            new ConcurrentDictionary<Assembly, ResourceManager>();

        /// <summary>
        /// The text of the code, or the default when the assembly has no such text.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue)
        {
            try
            {
                var resourceManager = ResourceManagers.GetOrAdd(assembly,
                    a => new ResourceManager(a.GetName().Name + ".Mui", a));
                return resourceManager.GetString(mlCode, CultureInfo.CurrentUICulture) ?? defaultValue;
            }
            catch (MissingManifestResourceException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// The text formatted with the arguments; the name stands for a text the assembly lacks.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments)
        {
            return string.Format(GetString(assembly, name, name), arguments);
        }

        /// <summary>
        /// The text of the code in the calling assembly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        /// Every control inside the container, at any depth, whose Tag holds a code takes the text
        /// of that code from the container's assembly; its current text is the default.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control container, Assembly assembly)
        {
            foreach (Control control in container.Controls)
            {
                if (control.Tag is string code && !string.IsNullOrEmpty(code))
                    control.Text = GetString(assembly, code, control.Text);

                SetControlsText(control, assembly);
            }
        }
    }
}
