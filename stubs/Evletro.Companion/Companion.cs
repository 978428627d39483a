// Stand-in for the maker's library Evletro.Companion: only the members that PribeZa calls.
using System;
using Com.Evletro.Common.Efa.Basic;
using Xamarin.Forms;

namespace Com.Evletro.Companion.Views
{
	// Drawing the input in these colours is the phone renderer's part; here they are only held.
	public class OdvInputView : ContentView
	{
		public static readonly BindableProperty InputBackgroundColorProperty = CreateColor("InputBackgroundColor");
		public static readonly BindableProperty BorderColorProperty = CreateColor("BorderColor");
		public static readonly BindableProperty TextColorProperty = CreateColor("TextColor");

		static BindableProperty CreateColor(string name) => BindableProperty.Create(name, typeof(Color), typeof(OdvInputView), Color.Default);
	}

	public enum TripPageType
	{
		Trip,
		Departure
	}

	public abstract class TripPageHeaderView : Grid
	{
		protected TripPageType _tripType;

		public event EventHandler OnSeachClick;

		protected TripPageHeaderView(TripPageType tripType)
		{
			_tripType = tripType;
			Children.Add(GetSearchView());
		}

		protected abstract View GetSearchView();

		protected void FireOnSeachClick() => OnSeachClick?.Invoke(this, EventArgs.Empty);
	}
}

namespace Com.Evletro.Companion.Efa.Views.Tickets
{
	public abstract class TicketView : Grid
	{
		protected TicketView()
		{
			InitLayout();
		}

		protected abstract void InitLayout();

		protected abstract View GetNamePriceView();
	}
}

namespace Com.Evletro.Companion.Efa.Views.Trips
{
	public interface ITripEventListener
	{
	}

	public class TripEventVisualizerParameters
	{
	}

	// Shows the two note counts: priority notes, then other notes.
	public abstract class TripEventVisualizer : ContentView
	{
		protected TripEvent _tripEvent;

		protected TripEventVisualizer(TripEvent tripEvent, ITripEventListener tripEventListener, TripEventVisualizerParameters parameters)
		{
			_tripEvent = tripEvent;
			int[] counter = GetNotePrioCounter();
			Content = new StackLayout { Children = { new Label { Text = counter[0].ToString() }, new Label { Text = counter[1].ToString() } } };
		}

		protected abstract int[] GetNotePrioCounter();

		// Most urgent lowest; a word not known ranks as "normal".
		protected int ConvertPriorityToInt(string priority)
		{
			switch (priority)
			{
				case "high": return 0;
				case "low": return 2;
				default: return 1;
			}
		}
	}
}
