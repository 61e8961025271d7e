// Stand-in for the Xamanimation package, which is not served: it keeps Duration and plays nothing, as the stand-in platform draws no frames.
using Xamarin.Forms;

namespace Xamanimation
{
    public class EntranceTransition : Behavior<VisualElement>
    {
        public int Duration { get; set; }
    }
}
