// Plain stand-in for the phone platform: what Xamarin.Forms asks of it before views and styles work.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public class Phone : IPlatformServices, ISystemResourcesProvider
{
	public static void Start()
	{
		Device.PlatformServices = new Phone();
		DependencyService.Register<ISystemResourcesProvider, Phone>();
	}

	/// <summary>
	/// This stub returns an empty dictionary, whereas a phone platform fills it with its system
	/// styles.
	/// </summary>
	public IResourceDictionary GetSystemResources() => new ResourceDictionary();
	public bool IsInvokeRequired => throw new NotSupportedException();
	public OSAppTheme RequestedTheme => OSAppTheme.Light;
	public string RuntimePlatform => throw new NotSupportedException();
	/// <summary>
	/// Runs the action at once on the calling thread; a phone platform queues it for its UI thread.
	/// </summary>
	public void BeginInvokeOnMainThread(Action action) => action();
	public Ticker CreateTicker() => throw new NotSupportedException();
	public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
	public string GetHash(string input) => throw new NotSupportedException();
	public string GetMD5Hash(string input) => throw new NotSupportedException();
	public Color GetNamedColor(string name) => throw new NotSupportedException();
	// Default, Micro, Small, Medium, Large, Body, Header, Title, Subtitle, Caption.
	public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => new double[] { 14, 10, 12, 16, 20, 14, 24, 22, 18, 12 }[(int)size];
	public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
	public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
	public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
	public void OpenUriAction(Uri uri) => throw new NotSupportedException();
	public void QuitApplication() => throw new NotSupportedException();
	public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
}
