/*
 * Copies the identifying fields and the width and depth of a type description into a standalone
 * record, taken from a CommonTypeInfoBase, a SerializedType or raw values. The two IsEqaulTo
 * overloads then match such a description against the stored name, family name and UID.
 */
using LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Has no setter, so it can only be assigned in the constructors.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }


        /// <summary>
        /// Throws NullReferenceException if commonTypeInfo is null, because its members are read
        /// directly.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }


        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }


        /// <summary>
        /// The family name comes before the type name here, unlike the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }


        /// <summary>
        /// Width and Depth are not compared, so two types with the same identifiers but different
        /// sizes count as equal; null yields false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null &&    commonTypeInfo.TypeName == TypeName
                                             && commonTypeInfo.TypeFamilyName == TypeFamilyName
                                             && commonTypeInfo.TypeUID == TypeUID;
        }


        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            // ReferenceEquals tests for null without calling any == operator that SerializedType
            // may define.
            return !ReferenceEquals(commonTypeInfo, null) &&    commonTypeInfo.TypeName == TypeName
                                             && commonTypeInfo.TypeFamilyName == TypeFamilyName
                                             && commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
