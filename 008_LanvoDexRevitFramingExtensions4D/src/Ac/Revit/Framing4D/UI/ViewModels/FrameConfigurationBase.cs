/*
 * Holds one framing configuration entry: a configuration type, a name, a guid, an optional display
 * name and a structural material. When no display name is set, DisplayName falls back to Name.
 * GetNone builds the sentinel "none" entry from the NONE type's description. The smart-walls
 * subclass adds a wall thickness value. DisplayName and that thickness are excluded from XML
 * serialization.
 */
using System.Xml.Serialization;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;

// ReSharper disable once CheckNamespace
namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        #region fields

        private LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType _ct;


        private string _name;
        private string _displayName;
        private string _guid;

        #endregion

        #region properties

        public LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct
        {
            get => _ct;
            set => _ct = value;
        }

        public string Name
        {
            get => _name;
            set => _name = value;
        }
        /// <summary>
        /// Because this is not serialized, a deserialized entry has no display name and DisplayName
        /// returns Name.
        /// </summary>
        [XmlIgnore]
        public string DisplayName
        {
            // Null, empty and whitespace-only display names all fall back to Name; for example, "
            // " returns Name.
            get => string.IsNullOrWhiteSpace(_displayName) ? Name : _displayName;
            set => _displayName = value;
        }

        public string Guid
        {
            get => _guid;
            set => _guid = value;
        }

        /// <summary>
        /// A public field, not a property. The parameterless constructor leaves it at Wood.
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        #endregion
        #region ctor

        #region parameterless cons.

        /// <summary>
        /// XmlSerializer needs this constructor. It leaves every field at its default, so Ct, Name
        /// and Guid are set later from the XML.
        /// </summary>
        public FrameConfigurationBase()
        {

        }

        public FrameConfigurationBase(string name, string guid,
            LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                // The int is cast straight to the enum, so a number with no named member is stored
                // as it is.
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch
            {
                // ignored
            }

            _displayName = displayName;
        }

        #endregion

        #endregion

        /// <summary>
        /// The sentinel has Guid "-1", type NONE and material value 0. It has no display name, so
        /// its DisplayName is the NONE description from GetNoneString.
        /// </summary>
        public static FrameConfigurationBase GetNone()
        {
            return new FrameConfigurationBase(GetNoneString(), "-1",
                LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE, 0);
        }

        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE);
        }
    }

    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {

        /// <summary>
        /// Defaults to -1 and is not serialized, so instances read from XML always carry -1.
        /// </summary>
        [XmlIgnore]
        public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls()
        {

        }
        /// <summary>
        /// No display name is forwarded, so DisplayName shows Name.
        /// </summary>
        public FrameConfigurationBaseSmartWalls(
            string name, string guid,
            LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType configurationType,
            int structuralMaterialType, double thicknessApi) :
            base(name, guid, configurationType, structuralMaterialType)
        {
            ThicknessApi = thicknessApi;
        }
    }

}
