// A stand-in for the phone platform: the services that a Xamarin.Forms platform project hands to
// Device.PlatformServices. Only what the apps reach does real work; the rest is not supported.
namespace PhoneHost
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;

    using Xamarin.Forms;
    using Xamarin.Forms.Internals;

    public class PhoneServices : IPlatformServices, ISystemResourcesProvider
    {
        private const double LineHeight = 40;

        public PhoneServices(string runtimePlatform)
        {
            this.RuntimePlatform = runtimePlatform;
        }

        /// <summary>
        /// Does what a platform project's Forms.Init does: hands the services to Xamarin.Forms.
        /// </summary>
        public static void Start(string runtimePlatform = Device.Android)
        {
            var services = new PhoneServices(runtimePlatform);
            Device.PlatformServices = services;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(services);
        }

        public string RuntimePlatform { get; }

        public bool IsInvokeRequired => false;

        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

        /// <summary>
        /// Runs the action at once on the calling thread, whereas a platform posts it to its UI
        /// thread to run later.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            var width = view.WidthRequest >= 0 ? view.WidthRequest : widthConstraint;
            // A view with no height request gets a fixed 40, whereas a platform measures its
            // native control.
            var height = view.HeightRequest >= 0 ? view.HeightRequest : LineHeight;
            return new SizeRequest(new Size(width, height));
        }

        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException();

        public Color GetNamedColor(string name) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();

        public void QuitApplication()
        {
        }
    }
}
