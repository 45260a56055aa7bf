/*
 * View model for front, side and back visibility flags, with change notification and a flag that
 * locks the front checkbox. SettingsChangeed is a PropertyChanged handler that enforces one rule:
 * while side or back is on, front is forced on and locked; when both are off, front becomes
 * editable. New instances start with front and side on, back off and front locked.
 */
using System.ComponentModel;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
public class VisibilityVM : INotifyPropertyChanged
{
    private bool _back;
    private bool _front=true;
    private bool _side=true;
    private bool _isMainGeomentryFrontReadOnly = true;

    public VisibilityVM()
    {
        
    }
    /// <summary>
    /// Copies only the three flags. IncludePrecastConcreateToConreate and the front lock keep their
    /// defaults.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
    }
    public bool Front
    {
        get
        {
            return _front;
        }
        set
        {
            _front = value;
            OnPropertyChanged("Front");
        }
    }
    public bool Side
    {
        get
        {
            return _side;
        }
        set
        {
            _side = value;
            OnPropertyChanged("Side");
        }
    }
    public bool Back
    {
        get
        {
            return _back;
        }
        set
        {
            _back = value;
            OnPropertyChanged("Back");
        }
    }

    /// <summary>
    /// An auto-property with no change notification, so it does not trigger SettingsChangeed.
    /// </summary>
    public bool IncludePrecastConcreateToConreate { get; set; }
    public event PropertyChangedEventHandler PropertyChanged;
    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

    }
    
    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get
        {
            return _isMainGeomentryFrontReadOnly;
        }
        set
        {
            _isMainGeomentryFrontReadOnly = value;
            OnPropertyChanged("IsMainGeomentryFrontReadOnly");
        }
    }

    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            // Example: Side=false and Back=false unlocks front but leaves its current value, so
            // the user can then turn it off.
            if (!Side  && !Back )
            {
                if (IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = false;
                }
            }
            else
            {
                if (!IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = true;
                }

                if (!Front)
                {
                    // Setting Front raises PropertyChanged. If this handler listens to its own
                    // object, it runs again, finds Front already true and front locked, and stops.
                    Front = true;
                }
            }
        }
        catch 
        {
            
        }
    }

    public VisibilityVM GetCopy()
    {
        // MemberwiseClone is a shallow copy of every field, including the front lock,
        // IncludePrecastConcreateToConreate and the PropertyChanged delegate, so the copy notifies
        // the same subscribers as the original.
        return (VisibilityVM)MemberwiseClone();
    }


}
