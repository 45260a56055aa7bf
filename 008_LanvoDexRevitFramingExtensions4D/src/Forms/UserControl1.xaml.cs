/*
 * Code-behind for a WPF window that exposes a FrameEndType value, EndType, and reports its changes
 * to bindings through INotifyPropertyChanged.
 */
using LanvoDex.Revit.FramingExtensions4D.FramingJoins;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        FrameEndType _endType = FrameEndType._0Y2X;
        public FrameEndType EndType
        {
            get
            {
                return _endType;
            }

            set
            {
                // Raises the change event on every set, even when the value is unchanged.
                _endType = value;
                RaisePropertyChanged("EndType");
            }
        }
        public UserControl1()
        {
            InitializeComponent();

        }      
    }
}
