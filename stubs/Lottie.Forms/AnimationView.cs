// Stand-in for the Lottie.Forms package, which is not served: a view that keeps what the XAML sets and renders nothing.
using Xamarin.Forms;

namespace Lottie.Forms
{
    public class AnimationView : View
    {
        public string Animation { get; set; }

        public bool AutoPlay { get; set; }

        public bool Loop { get; set; }
    }
}
