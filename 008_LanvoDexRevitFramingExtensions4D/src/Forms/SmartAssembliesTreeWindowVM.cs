/*
 * Builds the navigation tree of the smart assemblies settings window and keeps each tab's images
 * in step with the current settings. The view model's constructor hooks one handler,
 * SettingsChangeed, to change events of the settings object and several of its parts. TestInit
 * then creates the tab providers, groups them into four nodes in TreeNodes, and runs the handler
 * once. The handler finds a public RefreshTabImages method on each provider by reflection and
 * calls it with SAS. Each provider builds an image file name from a base name plus suffix letters
 * picked from the settings, and assigns it to one of its tab images.
 */
using LanvoDex.CommonControls.UI.TreeConfiguration.Classes;
using LanvoDex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using LanvoDex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using LanvoDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using LanvoDex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using LanvoDex.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using Prism.Events;
using System;
using System.ComponentModel;
using System.Text;

namespace LanvoDex.Revit.FramingExtensions4D.Forms
{  
    /// <summary>
    /// Plain holder for a tree entry's display name, tree image, preview image, visibility and tag;
    /// its setters only store the value and raise no change event.
    /// </summary>
    public class TreeNodeInfoVM 
    {
        String _displayName ;
        public string PreviewResourceImage
        {
            get
            {
                return _previewResourceImage;
            }
            set
            {          
                _previewResourceImage = value;               
            }
        }

        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {                  
                _isVisible = value;                
            }
        }
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {                
                _displayName= value;                
            }
        }
        String _resourceImage ;
        public string ResourceImage
        {
            get
            {
                return _resourceImage;
            }
            set
            {                
                _resourceImage= value;                
            }
        }
        String _previewResourceImage;
        /// <summary>
        /// Entries start visible; the constructor takes no visibility argument, so only the
        /// IsVisible setter can hide one.
        /// </summary>
        bool _isVisible = true;
        
     
        
        public String TAG = "";

        public TreeNodeInfoVM(String name, String imageResource, String tag, String previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
         
           
            TAG = tag;
        }

    }
    /// <summary>
    /// Owns the settings object that every tab reads from, and rebuilds all tab images whenever one
    /// of the watched settings raises a change.
    /// </summary>
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        public Document ProjectDocument { get; set; }
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();
        public SmartAssembliesSettingsVM SAS
        {
            get
            {
                return _sas; 
            }
            // Setting SAS only swaps the reference: the handlers stay on the object passed to the
            // constructor, while later refreshes read the new object.
            set
            {
                
                _sas = value;                
            }
        }
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null) : base(sas)
        {
            // The event aggregator may be null, its default; it is stored on the settings object
            // before any subscription is made.
            sas._eventAggregator = eventAggregator;
            _sas=sas;
            _sas.PropertyChanged += SettingsChangeed;
            // A null MainElementPriorities or Priorities, or any other failure while subscribing
            // here, is ignored, and the remaining subscriptions still happen.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch { }

            // The part's own SettingsChangeed is added before the view model's; with an ordinary
            // event, handlers run in the order added, so the tab refresh sees that handler's
            // result.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;

            _sas.VisibilityMainElement.PropertyChanged += SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
            // Only the priority items in the list at this moment get the handler; items added
            // later raise nothing here.
            _sas.DimesnionPrioritys.Priority.ForEach(x =>
            {
                x.PropertyChanged += SettingsChangeed;
            });
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
            // Runs after every subscription and ends by calling the handler once, so the tabs get
            // their first images.
            TestInit();

        }
 
        /// <summary>
        /// Adds four nodes in this order: Main Element Geometry with six tabs, Smart Dimensions,
        /// Dimensioning Priority &amp; Notes, and Note Positioning. Each provider instance sits in
        /// exactly one node, so the refresh loop reaches each provider once.
        /// </summary>
        void TestInit()
        {
           
            CommonDimensioningInViewTabProvider ngds = new CommonDimensioningInViewTabProvider();                        
            DimensioningRulesTabProvider dr = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider nstc = new NonStandartCutsTabProvider();
            StandartCutsTabProvider stdc = new StandartCutsTabProvider();
            OpeningsTabProvider ot = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider me = new MeSlitOnEqualityTabProvider();
            SmartDimensioningTabProvider sm = new SmartDimensioningTabProvider();
          
            // The third argument is the node's tag; ImageResourceName is a WPF pack URI into this
            // assembly's resources.
            var tvnv = new TreeViewNodeProvider("Main Element Geometry",
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                        ngds, dr,nstc,stdc,ot,me
                }, "MainElementGeometry")
            { ImageResourceName = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png" };
                    
                    
            
            var tvnvSm = new TreeViewNodeProvider("Smart Dimensions",
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                   sm                  
                }, "SmartDimensions")
                    { ImageResourceName = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png" };
            TreeNodes.Add(tvnv);
            TreeNodes.Add(tvnvSm);

            DimensionPriorityTabProvider dp = new DimensionPriorityTabProvider();
            TreeViewNodeProvider nodupr = new TreeViewNodeProvider("Dimensioning Priority & Notes",
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                   dp
                }, "DimPriority")
            { ImageResourceName = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png" };
            TreeNodes.Add(nodupr);
            NotePositioningTabProvider np = new NotePositioningTabProvider();
            TreeViewNodeProvider nodupr2 = new TreeViewNodeProvider("Note Positioning",
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                   np
                }, "DimPriority")
            { ImageResourceName = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png" };
            TreeNodes.Add(nodupr2);

            // The handler uses neither sender nor event args, so null for both is enough here.
            // Without this call, tabs would keep only the images their constructors set until some
            // setting changed.
            SettingsChangeed(null, null);

        }
        /// <summary>
        /// Refreshes every tab from SAS, whatever changed. GetMethod with no binding flags finds
        /// only public methods, and the call passes a single argument, so a provider's
        /// RefreshTabImages must be public and take the settings object. Providers without one are
        /// skipped by the null-conditional. An exception from one provider is swallowed and the
        /// loop moves on to the next.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (var node in TreeNodes)
                {                    
                    foreach (ITreeViewTabProvider provider in node.TabsProvider)
                    {
                        try
                        {
                            provider.GetType().GetMethod("RefreshTabImages")?.Invoke(provider,new object[] { SAS });
                        }
                        catch {
                           
                        }
                    }
                }

            }
            catch { }
        }
    
    }
 
    /// <summary>
    /// The side image shows the selected dimension type; the inner image stays the one set in this
    /// constructor.
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider() : base()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";

            TabOutterImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
         



        }
        /// <summary>
        /// Takes the first Priority item with IsSelected true and appends a two-letter code for its
        /// Item to the base name. For example, a selected OverallHeigth gives
        /// DimensionPrioritySideHE, so TabOutterImage ends in TabSide\DimensionPrioritySideHE.png.
        /// With nothing selected, or a type no case lists, the base name is used, which matches the
        /// constructor's image.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                String imgTykes = "DimensionPrioritySide";



                // A failure in the lookup falls back to the base name, so TabOutterImage is still
                // reset below.
                try
                {

                    var selectedType = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected==true);
                    if (selectedType!=null)
                    {
                        switch (selectedType.Item)
                        {
                            // Heigth and OverallHeigth share the HE image.
                            case DimensionableItemType.Heigth:
                            case DimensionableItemType.OverallHeigth:
                                imgTykes += "HE";
                                break;
                            case DimensionableItemType.OverallOpening:
                                imgTykes += "OO";
                                break;
                            case DimensionableItemType.HeadHeigth:
                                imgTykes += "HH";
                                break;
                            case DimensionableItemType.TopAndBottomDimensions:
                                imgTykes += "TD";
                                break;
                            case DimensionableItemType.StandartCuts:
                                imgTykes += "SC";
                                break;
                            case DimensionableItemType.NonStandartCuts:
                                imgTykes += "NC";
                                break;
                            case DimensionableItemType.NotchesAndCutOuts:
                                imgTykes += "PC";
                                break;
                            case DimensionableItemType.RoundAndHorizontalCutsOuts:
                                imgTykes += "RB";
                                break;
                            case DimensionableItemType.OpeningsAndStandartCuts:
                                
                                    imgTykes += "WS";
                                break;                        
                            default:
                                break;
                        }
                    }
                }
                catch { }

                TabOutterImage = $"pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\{imgTykes}.png";
            }
            catch { }
        }
       
        
        
    }
    /// <summary>
    /// This constructor sets no inner image; the first one comes from the initial refresh.
    /// </summary>
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider() : base()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";

            TabOutterImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
          
          



        }
        /// <summary>
        /// Adds T, B, L and R for each enabled underline side, but only while PutNoteUnderlines is
        /// on, and then adds C when JoinDimensionCorners is on. For example, underlines on with top
        /// and right, plus joined corners, gives NotePositioningTRC.png. With underlines off, the
        /// side flags are ignored.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                String imgTykes = "NotePositioning";



                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                        imgTykes += "T";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                        imgTykes += "B";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                        imgTykes += "L";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                        imgTykes += "R";

                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                    imgTykes += "C";
                imgTykes += ".png";
                // Unlike the constructors' pack URIs, refreshed inner images are relative paths
                // into the Tabs folder.
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{imgTykes}";

            }
            catch { }
        }



    }

    public class OpeningsSettings
    {
        String CurrentNode = "Main";
        String CurrentTab = "InView";



    }
  

    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider():base() 
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";

            TabOutterImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";          



        }
        /// <summary>
        /// Appends F, S and B, in that fixed order, for each of Front(), Side() and Back() that
        /// returns true. With only front and back the result is CommonDimensioningFB.png; with none
        /// it is CommonDimensioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                String imgTykes = "CommonDimensioning";



            
                if (settings.MainElementPriorities.Front())
                    imgTykes += "F";
                if (settings.MainElementPriorities.Side())
                    imgTykes += "S";
                if (settings.MainElementPriorities.Back())
                    imgTykes += "B";
                imgTykes += ".png";
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{imgTykes}";

            }
            catch { }
        }


    }
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider() : base()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";

            TabOutterImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";




        }
        /// <summary>
        /// Adds TL for TauntToTaunt or NS for NoSeam; any other rule leaves the bare name. The cut
        /// and opening tabs below start their names with the same prefix logic.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgTykes = "DimensioningRules";




                if (settings.PositioningRule == DimensionPositioningRules.TauntToTaunt)
                    imgTykes += "TL";
                if (settings.PositioningRule == DimensionPositioningRules.NoSeam)
                    imgTykes += "NS";
            
                imgTykes += ".png";
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{imgTykes}";

            }
            catch { }
        }


    }
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider() : base()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";

            TabOutterImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";




        }
        /// <summary>
        /// For example, NoSeam with JoinNonStandartCuts on gives NonStandartCutsNSJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgTykes = "NonStandartCuts";




                if (settings.PositioningRule == DimensionPositioningRules.TauntToTaunt)
                    imgTykes += "TL";
                if (settings.PositioningRule == DimensionPositioningRules.NoSeam)
                    imgTykes += "NS";
                if (settings.JoinNonStandartCuts)
                    imgTykes += "J";
                imgTykes += ".png";
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{imgTykes}";

            }
            catch { }
        }


    }
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider() : base()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";

            TabOutterImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";




        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgTykes = "StandartCuts";




                if (settings.PositioningRule == DimensionPositioningRules.TauntToTaunt)
                    imgTykes += "TL";
                if (settings.PositioningRule == DimensionPositioningRules.NoSeam)
                    imgTykes += "NS";
                // JoinStandartAndNonStandartCuts wins over JoinStandartCuts: with both on, only
                // JALL is added, as in StandartCutsTLJALL.png under TauntToTaunt.
                if (settings.JoinStandartAndNonStandartCuts)
                    imgTykes += "JALL";
                else if (settings.JoinStandartCuts)
                    imgTykes += "J";
                imgTykes += ".png";
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{imgTykes}";

            }
            catch { }
        }


    }
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider() : base()
        {
            TAG = "Openings";
            DisplayName = "Openings";

            TabOutterImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";




        }
     
        /// <summary>
        /// Always ends in DO or DC. For example, TauntToTaunt, JoinOpeningsInOneLine on and a
        /// CutIsOpeningIfBiggerThen of 6 give OpeningsTLJDO.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgTykes = "Openings";

                if (settings.PositioningRule == DimensionPositioningRules.TauntToTaunt)
                    imgTykes += "TL";
                if (settings.PositioningRule == DimensionPositioningRules.NoSeam)
                    imgTykes += "NS";
                if (settings.JoinOpeningsInOneLine)
                    imgTykes += "J";
                // The comparison is strictly greater than 4, so a value of exactly 4 still picks
                // DC.
                if(settings.CutIsOpeningIfBiggerThen>4)
                    imgTykes += "DO";
                else
                    imgTykes += "DC";
                imgTykes += ".png";
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{imgTykes}";

            }
            catch { }
        }


    }
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider() : base()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";

            TabOutterImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";




        }
 
        /// <summary>
        /// Gives JointDimensionsJ.png when SplitDimensionsOnEquality is on and JointDimensions.png
        /// otherwise; the side image is never changed.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgTykes = "JointDimensions";

                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                    imgTykes += "J";
                imgTykes += ".png";
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{imgTykes}";

            }
            catch { }
        }


    }

   
    

    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider() : base()
        {
            TAG = "SmartDimensioningTabTemplate";
            // The display name comes from a GetString lookup by key instead of a literal, unlike
            // the other tabs.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");


            TabOutterImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";


            TabInnerImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";





        }
        /// <summary>
        /// Empty, so the reflective refresh finds and runs it without changing the two images set
        /// in the constructor.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {            
        }


    }
}
