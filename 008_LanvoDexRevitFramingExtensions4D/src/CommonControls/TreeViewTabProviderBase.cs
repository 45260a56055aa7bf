/*
 * Each property stores into its backing field through Set, which raises PropertyChanged with that
 * property's name so WPF bindings refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace LanvoDex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of a tree configuration window: its tag, captions and pictures. Each change is
    /// notified, so a bound view follows the pictures.
    /// </summary>
    public class TreeViewTabProviderBase : INotifyPropertyChanged
    {
        private string _tag;
        private string _displayName;
        private string _groupBoxDisplayName;
        private string _tabInnerImage;
        private string _tabOutterImage;
        private bool _tabOutterImageVisible;

        public string TAG { get => _tag; set => Set(ref _tag, value); }
        public string DisplayName { get => _displayName; set => Set(ref _displayName, value); }
        public string GroupBoxDisplayName { get => _groupBoxDisplayName; set => Set(ref _groupBoxDisplayName, value); }
        public string TabInnerImage { get => _tabInnerImage; set => Set(ref _tabInnerImage, value); }
        public string TabOutterImage { get => _tabOutterImage; set => Set(ref _tabOutterImage, value); }
        public bool TabOutterImageVisible { get => _tabOutterImageVisible; set => Set(ref _tabOutterImageVisible, value); }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Set assigns and notifies on every call, even when the new value equals the old one, so
        /// listeners must tolerate repeated notifications.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            // CallerMemberName fills propertyName with the calling property's name, for example
            // TabInnerImage when that setter runs; with no subscriber the null-conditional call
            // raises nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
