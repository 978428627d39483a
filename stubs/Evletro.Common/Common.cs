// Stand-in for the maker's library Evletro.Common: only the members that PribeZa calls.
using System.Collections.Generic;
using Xamarin.Forms;

namespace Com.Evletro.Common.Efa.Basic
{
	public class Note
	{
		public string Appearance { get; set; }
		public string Priority { get; set; }
	}

	public class TripEvent
	{
		public List<Note> Notes { get; set; } = new List<Note>();
	}
}

namespace Com.Evletro.Common.Util
{
	public class AppConfig
	{
		public static AppConfig Instance { get; } = new AppConfig();
		public string TripDetailView_PriorityThreshold { get; set; } = "normal";
		public bool TripDetails_ShowBookingButton { get; set; } = true;
	}
}

namespace Com.Evletro.Common.I18n
{
	public static class I18n
	{
		// The English text of a key is the key itself.
		public static string Get(string key) => key;
	}
}

namespace Com.Evletro.Common.Extensions
{
	public static class ElementExtensions
	{
		public static void SetAutomationProperties(this Element element, string automationId, string name = null, string helpText = null)
		{
			if (automationId != null)
				element.AutomationId = automationId;
			if (name != null)
				AutomationProperties.SetName(element, name);
			if (helpText != null)
				AutomationProperties.SetHelpText(element, helpText);
		}
	}
}

namespace Com.Evletro.Common.Views
{
	public static class EvletroThickness
	{
		public static Thickness Thickness(double left, double top, double right, double bottom) => new Thickness(left, top, right, bottom);
	}
}

namespace Com.Evletro.Common.Views.Effects
{
	// Drawing a switch in these colours is the phone renderer's part; here they are only held.
	public static class SwitchEffect
	{
		public static readonly BindableProperty IsEnabledProperty = BindableProperty.CreateAttached("IsEnabled", typeof(bool), typeof(SwitchEffect), false);
		public static readonly BindableProperty ThumbColorActiveProperty = CreateColor("ThumbColorActive");
		public static readonly BindableProperty ThumbColorInactiveProperty = CreateColor("ThumbColorInactive");
		public static readonly BindableProperty TrackColorActiveProperty = CreateColor("TrackColorActive");
		public static readonly BindableProperty TrackColorInactiveProperty = CreateColor("TrackColorInactive");

		static BindableProperty CreateColor(string name) => BindableProperty.CreateAttached(name, typeof(Color), typeof(SwitchEffect), Color.Default);
	}
}
