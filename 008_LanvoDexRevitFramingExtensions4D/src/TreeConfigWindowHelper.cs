/*
 * Merges XAML resource dictionaries of templates from this assembly into a TreeConfigMainWindow's
 * resources, so the window's configuration pages can resolve the templates for their content.
 * SetTemplateDictionaries merges the general, dimensioning, CNC marking and numbering template
 * sets. SetTrussNumberingTemplateDictionaries merges only the truss member mark templates. Each
 * call creates new dictionaries and appends them to whatever is already merged. Calling a method
 * twice therefore loads the same files again and adds them a second time.
 */
using System;
using LanvoDex.CommonControls.UI.TreeConfiguration;
using System.Windows;

// ReSharper disable once CheckNamespace
   public static class TreeConfigWindowHelper
    {

        /// <summary>
        /// Call this before the window's content needs the templates, so that lookups can find
        /// them.
        /// </summary>
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            ResourceDictionary resourceDictionary1 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary resourceDictionary2 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary resourceDictionary3 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary resourceDictionary4 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary resourceDictionary5 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary resourceDictionary6 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary resourceDictionary7 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            
            ResourceDictionary resourceDictionary8 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary resourceDictionary9 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary resourceDictionary10 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary resourceDictionary11 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };




            // Order matters: WPF searches merged dictionaries from the last added to the first.
            // When two dictionaries define the same key, the one added later wins.
            window.Resources.MergedDictionaries.Add(resourceDictionary1);
            window.Resources.MergedDictionaries.Add(resourceDictionary2);
            window.Resources.MergedDictionaries.Add(resourceDictionary3);
            window.Resources.MergedDictionaries.Add(resourceDictionary4);
            window.Resources.MergedDictionaries.Add(resourceDictionary5);
            window.Resources.MergedDictionaries.Add(resourceDictionary6);
            window.Resources.MergedDictionaries.Add(resourceDictionary7);

            // These dimensioning, CNC marking and numbering dictionaries are added after the first
            // seven, so they override any key they share with them.
            window.Resources.MergedDictionaries.Add(resourceDictionary8);
            window.Resources.MergedDictionaries.Add(resourceDictionary9);
            window.Resources.MergedDictionaries.Add(resourceDictionary10);
            
        }

        /// <summary>
        /// Merges only the truss member mark templates. If it runs after SetTemplateDictionaries,
        /// its definitions take precedence over any key they share with the earlier dictionaries.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            ResourceDictionary resourceDictionary11 = new ResourceDictionary() { Source = new Uri("pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };


            // Appended, not replacing, so dictionaries merged earlier stay in effect.
            window.Resources.MergedDictionaries.Add(resourceDictionary11);
            
        }

    }
