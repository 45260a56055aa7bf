/*
 * An empty class; it holds no settings and no logic.
 */
namespace LanvoDex.WorkshopDrawings.TextNote
{
    public class TextNoteGeneralSettings
    {
    }
}
