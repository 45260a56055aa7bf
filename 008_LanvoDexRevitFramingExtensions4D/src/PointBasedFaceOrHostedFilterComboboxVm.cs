/*
 * Combo box view model for choosing which point elements to filter: all, only face-based or only
 * hosted. It keeps no selection of its own; CurrentItem reads and writes FaceOrHostBasedFilter on
 * the FilterElementsConfiguration model. Visibility is set through SetVisibility, but it always
 * reads as collapsed while the user's proficiency level is Novice.
 */
using System.Collections.ObjectModel;
using System.Windows;
using LanvoDex.CommonControls.UI;
using LanvoDex.CommonControls.UI.DisplayModel;
using LanvoDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using LanvoDex.Revit.FramingExtensions4D;

// ReSharper disable once CheckNamespace
public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    public Visibility IsVisible
    {
        get
        {
            // This check runs on every read, so the novice rule overrides the stored value without
            // changing it.
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Novice)
            {
                return Visibility.Collapsed;
            }
            return _isVisible;
        }
        private set => SetProperty(ref _isVisible, value);
    }

    private readonly FilterElementsConfiguration _model;
    /// <summary>
    /// Starts collapsed until SetVisibility is called.
    /// </summary>
    private Visibility _isVisible = Visibility.Collapsed;

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }
    /// <summary>
    /// This constructor leaves _model null. CurrentItem dereferences _model, so it needs an
    /// instance built with a model.
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    private void Init()
    {
        // Each entry pairs the enum's name, a localized caption and the enum value itself, listed
        // in the order All, OnlyFaceBased, OnlyHosted.
        AvailableItems=new ObservableCollection<LanvoDex.Common.Model.DisplayModel<PointFaceOrHostBasedFilter>>
        {
            new(PointFaceOrHostBasedFilter.All.ToString(),Ac.Mui.Localization.GetString("globalCaptionAll"),PointFaceOrHostBasedFilter.All),
            new(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(),Ac.Mui.Localization.GetString("globalCaptionOnlyFaceBased"),PointFaceOrHostBasedFilter.OnlyFaceBased),
            new(PointFaceOrHostBasedFilter.OnlyHosted.ToString(),Ac.Mui.Localization.GetString("globalCaptionOnlyHosted"),PointFaceOrHostBasedFilter.OnlyHosted),
        };
    }

    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get
        {
            return _model.FaceOrHostBasedFilter;
        }
        set
        {
            // The value goes straight into the model, so other views of the same configuration see
            // it at once.
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged();
        }
    }

    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
