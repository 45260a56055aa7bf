/*
 * Takes one argument, a configuration file path, and returns 1 when the argument count is wrong, 2
 * when the file cannot be read as a DistributorConfiguration, and 0 after printing. Each
 * appSettings add entry is passed to ConfigAppDomain.SetValue before the panel and vendor values
 * are printed. The tab is printed three times: as created, after the mouse-enter command with a
 * caption naming two picture groups, and after the mouse-leave command.
 */
using System;
using LanvoDex.Licensing;
using LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using LanvoDex.Utilities.AppDomainUtils;

namespace LanvoDex.Example
{
    /// <summary>
    /// Reads a distributor configuration into the app domain, then moves over one part
    /// configuration tab and prints what it shows.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: Example.exe <distributor configuration file>");
                return 1;
            }

            DistributorConfiguration configuration;
            // Only XML and serializer errors count as a bad file here, since XmlSerializer wraps
            // content errors in InvalidOperationException; any other exception type leaves Main.
            try
            {
                configuration = (DistributorConfiguration)ApplicationData.DeserializeXmlFromPath(
                    typeof(DistributorConfiguration), args[0], true);
            }
            catch (Exception e) when (e is InvalidOperationException || e is System.Xml.XmlException)
            {
                configuration = null;
            }

            if (configuration == null)
            {
                Console.Error.WriteLine($"{args[0]} is missing or is not a distributor configuration");
                return 2;
            }

            // A file without appSettings or adds yields an empty list, so the loop runs zero
            // times.
            foreach (var add in configuration.AppSettings?.Adds ?? new System.Collections.Generic.List<AddElement>())
                ConfigAppDomain.SetValue(add.Key, add.Value);

            Console.WriteLine($"Panel: {ConfigAppDomain.GetPanelNameBySmartDock()}");
            Console.WriteLine($"Vendor: {ConfigAppDomain.GetDockVendorDomainValue("")}");

            var tab = new ConnectionTabProvider();
            Print("Tab", tab);
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Studs", DisplayImageSecondary = "Plates" });
            Print("On a group", tab);
            tab.MouseLeaveCommand.Execute(null);
            Print("Off the group", tab);
            return 0;
        }

        private static void Print(string moment, MouseMoveChangeImageTabBase tab)
        {
            Console.WriteLine($"{moment}: {tab.DisplayName}");
            Console.WriteLine($"  2D: {tab.TabInnerImage}");
            Console.WriteLine($"  3D: {tab.TabOutterImage}");
        }
    }
}
