/*
 * Describes one dimensioning row for a view position (front, back or side): whether dimensions are
 * created there and whether dimensions are joined between positions. Only CreateDimensions raises
 * PropertyChanged. Name is derived from Position through localization and is not serialized.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using LanvoDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using LanvoDex.Revit.FramingExtensions4D.Annotations;
using Ac.Mui;

// ReSharper disable once CheckNamespace
public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    /// <summary>
    /// A public field with no change notification; Name is computed from it on every read.
    /// </summary>
    public DimensionElementsInViewPosition Position;
    private bool _createDimensions;

    public bool CreateDimensions
    {
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// An auto-property, so changing it in code raises no notification to bound controls.
    /// </summary>
    public bool JoinDimensionsBetweenPositions { get; set; }

    [XmlIgnore]
    public string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Localization.GetString("labelFrontElementsInView");
                case DimensionElementsInViewPosition.Back:
                    return Localization.GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.Side:
                    return Localization.GetString("labelSideElementsInView");
                default:
                    // Any other enum value shows its raw enum name, without localization.
                    return Position.ToString();
            }
        }
    }


    public event PropertyChangedEventHandler PropertyChanged;

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
