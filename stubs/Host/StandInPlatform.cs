// Stand-in for the phone platform, which can't be built here: it runs the app in this process and draws nothing.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace LottoNumbers.Host
{
    public class StandInPlatform : IPlatformServices, ISystemResourcesProvider
    {
        public static Uri OpenedUri { get; private set; }

        public static App Start()
        {
            var platform = new StandInPlatform();
            Device.PlatformServices = platform;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(platform);
            return new App();
        }

        static void Main()
        {
            var page = ((NavigationPage)Start().MainPage).CurrentPage;
            foreach (var label in page.Descendants().OfType<Label>().Where(label => label.IsVisible))
                Console.WriteLine(label.Text);
        }

        public bool IsInvokeRequired => false;

        public OSAppTheme RequestedTheme => default;

        public string RuntimePlatform => "StandIn";

        /// <summary>
        /// Runs the action at once on the calling thread, unlike the phone platforms, which queue
        /// it to the UI thread.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 10 + 2 * (int)size;

        /// <summary>
        /// Records the URI where the phone platforms would open it, so OpenedUri shows what was
        /// last opened.
        /// </summary>
        public void OpenUriAction(Uri uri) => OpenedUri = uri;

        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        public Ticker CreateTicker() => null;

        public string GetHash(string input) => null;

        public string GetMD5Hash(string input) => null;

        public Color GetNamedColor(string name) => default;

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => null;

        public IIsolatedStorageFile GetUserStoreForApplication() => null;

        public void QuitApplication() { }

        public void StartTimer(TimeSpan interval, Func<bool> callback) { }
    }
}
