// Stand-in for Microsoft.Xaml.Behaviors.Wpf (not served here): the preloader only creates one.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
