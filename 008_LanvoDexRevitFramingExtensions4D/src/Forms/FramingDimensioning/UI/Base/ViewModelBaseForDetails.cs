using System;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dialog view models: a view model asks its window to close through Close.
    /// </summary>
    public class ViewModelBaseForDetails
    {
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
