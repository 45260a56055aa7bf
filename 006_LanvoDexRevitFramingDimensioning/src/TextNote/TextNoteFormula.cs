using System.Collections.Generic;

namespace LanvoDex.WorkshopDrawings.TextNote.TextNoteFormula
{
    public class TextNoteFormula
    {
        public List<string> AvailableItems { get; set; } = new List<string>();

        public List<string> SelectedItems { get; set; } = new List<string>();

        /// <summary>
        /// Drops the selected items that are no longer available.
        /// </summary>
        public void SynchronizeSelectedWithAvailabale()
        {
            SelectedItems.RemoveAll(item => !AvailableItems.Contains(item));
        }
    }
}
