using System.Windows;

namespace LanvoDex.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window before its view model is set.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}

namespace LanvoDex.Common.UI.ViewInitialization.ViewInitiliazers
{
    public class EmptyViewInitializer : IViewInitializer
    {
        /// <summary>
        /// Leaves the window as it is.
        /// </summary>
        public void InitializeView(Window view)
        {
        }
    }
}
