/*
 * Two Prism event types, each publishing a CustomConnectionBase payload to subscribers, one for
 * top cover blocks and one for bottom pad blocks.
 */
using Prism.Events;
using LanvoDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;


namespace LanvoDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {

    }

    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {

    }
}
