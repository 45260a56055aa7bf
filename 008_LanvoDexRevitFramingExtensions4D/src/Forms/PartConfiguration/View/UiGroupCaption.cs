namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// A setting group's caption, naming the group keys of its 2D and 3D pictures.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
