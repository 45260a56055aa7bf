/*
 * Pairs a text note formula with general text note settings, calling
 * SynchronizeSelectedWithAvailabale on each non-null formula as it is assigned.
 */
using LanvoDex.WorkshopDrawings.TextNote.TextNoteFormula;

namespace LanvoDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;

        public TextNoteFormula Formula
        {
            get => _formula;
            set
            {
                _formula = value;
                // A null formula is stored without that call.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }
        public LanvoDex.WorkshopDrawings.TextNote.TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
