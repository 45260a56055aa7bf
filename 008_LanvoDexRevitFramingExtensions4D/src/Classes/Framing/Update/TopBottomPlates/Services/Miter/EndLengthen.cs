/*
 * Describes one end of a plate as a Revit plane plus a lengthening mode, with an optional settings
 * bag attached. The plane is fixed at construction, while the mode and settings stay mutable.
 * Settings start unset and are created on the first SetSetting call.
 */
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public EndLengthen(Autodesk.Revit.DB.Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)        
        {
            this.Plane = plane;
            this.LengthenType = lengthenType;
        }

        /// <summary>
        /// Plane.CreateByNormalAndOrigin builds the plane, so the normal is its direction and
        /// origin any point on it.
        /// </summary>
        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            this.Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            this.LengthenType = lengthenType;
        }

        //--------------------------------------------------------------

        public EndLengthenType LengthenType;

        public readonly Plane Plane;

        public AdditionalSerializableSettingsBase Settings { get; set; }

        /// <summary>
        /// The new plane passes through origin shifted by normal times distance. For example,
        /// origin (0,0,0), normal (1,0,0) and distance 2 put the plane at x=2.
        /// </summary>
        public static EndLengthen CreateOrSetToPoint( EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            return new EndLengthen(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements );           
        }

        /// <summary>
        /// Creates Settings lazily, so a value can be stored without first assigning a settings
        /// object.
        /// </summary>
        public void SetSetting<T>(string key, T value)
        {
            if(this.Settings == null)
            {
                this.Settings = new AdditionalSerializableSettingsBase();
            }

            this.Settings.SetSerializedSetting(key, value);

        }
    }
}
