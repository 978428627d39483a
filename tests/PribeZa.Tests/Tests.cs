using System.Linq;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Util;
using Com.Evletro.Common.Views.Effects;
using Com.Evletro.Companion.Views;
using Com.Evletro.PribeZa.Resources;
using PribeZa.Views;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Tests
{
	/// <summary>
	/// Must run before any view or style is created; the new Application is the one whose resources
	/// the tests compare styles and colours against.
	/// </summary>
	static Application Start()
	{
		Phone.Start();
		return new Application { Resources = new Styles_XF() };
	}

	[Fact]
	public void ThemeLoadsAndApplies()
	{
		Application app = Start();
		Assert.Equal(Color.FromHex("#ffcc00"), app.Resources["TripAndDepartureSearchBackgroundColor"]);
		OdvInputView input = new OdvInputView { Style = (Style)app.Resources["OdvInputViewSelected"] };
		Switch toggle = new Switch();
		// The Switch has no Style of its own, so its thumb colour can only come from an implicit
		// style in the application resources, which it picks up once MainPage parents it.
		app.MainPage = new ContentPage { Content = new StackLayout { Children = { input, toggle } } };
		Assert.Equal(Color.FromHex("#f5f5f5"), input.GetValue(OdvInputView.InputBackgroundColorProperty));
		Assert.Equal(Color.FromHex("#586468"), input.GetValue(OdvInputView.TextColorProperty));
		Assert.Equal(Color.FromHex("#ffcc00"), toggle.GetValue(SwitchEffect.ThumbColorActiveProperty));
		Assert.Equal(typeof(Label), ((Style)app.Resources["LabelMediumStyle"]).TargetType);
	}

	[Fact]
	public void HeaderSearchBoxIsPlacedAndHeard()
	{
		Start();
		RALLATROTripPageHeaderView header = new RALLATROTripPageHeaderView(TripPageType.Trip);
		// Single also checks that the header holds exactly one child and the search grid exactly
		// one label.
		Grid search = (Grid)header.Children.Single();
		Label label = (Label)search.Children.Single();
		Assert.Equal(Color.FromHex("#ffcc00"), search.BackgroundColor);
		Assert.Equal("Search", AutomationProperties.GetName(search));
		Assert.Equal("Search", label.Text);
		Assert.Equal(Color.FromHex("#333333"), label.TextColor);
		Assert.Equal("Trip.View.Label.Search", label.AutomationId);
		Assert.False((bool)label.GetValue(AutomationProperties.IsInAccessibleTreeProperty));
		Grid departureSearch = (Grid)new RALLATROTripPageHeaderView(TripPageType.Departure).Children.Single();
		Assert.Equal("Departure.View.Label.Search", departureSearch.Children.Single().AutomationId);

		// SendTapped fires the recognizer as a tap would; the count shows the handler added here
		// runs once for one tap.
		int clicks = 0;
		header.OnSeachClick += (sender, e) => clicks++;
		((TapGestureRecognizer)search.GestureRecognizers.Single()).SendTapped(search);
		Assert.Equal(1, clicks);
	}

	// The two counts that RALLATROTripEventVisualizer shows for notes written PRIORITY/APPEARANCE.
	static string Counts(params string[] notes)
	{
		Start();
		TripEvent tripEvent = new TripEvent();
		foreach (string[] note in notes.Select(n => n.Split('/')))
			tripEvent.Notes.Add(new Note { Priority = note[0], Appearance = note[1] });
		StackLayout shown = (StackLayout)new RALLATROTripEventVisualizer(tripEvent, null, null).Content;
		return string.Join(",", shown.Children.Select(label => ((Label)label).Text));
	}

	[Fact]
	public void BookingLinkNotesAreSkippedOnlyWhileTheBookingButtonShows()
	{
		// Under the default "normal" threshold, both high notes are priority and the normal and
		// low notes are other, giving 2,2; a high BookingLink note adds nothing while the booking
		// button shows.
		string[] notes = { "high/Info", "normal/Info", "low/Info", "high/Info" };
		Assert.Equal("2,2", Counts(notes.Append("high/BookingLink").ToArray()));
		// With the button hidden, the BookingLink note counts by its priority: high gives 3,2 and
		// low gives 2,3.
		AppConfig.Instance.TripDetails_ShowBookingButton = false;
		try
		{
			Assert.Equal("3,2", Counts(notes.Append("high/BookingLink").ToArray()));
			Assert.Equal("2,3", Counts(notes.Append("low/BookingLink").ToArray()));
		}
		finally
		{
			AppConfig.Instance.TripDetails_ShowBookingButton = true;
		}
	}

	[Fact]
	public void NotesAtTheThresholdAreNormalAndPrioritiesIgnoreCase()
	{
		Assert.Equal("1,0", Counts("HIGH/Info"));
		// At threshold "low", a normal note becomes priority while a low note, at the threshold,
		// stays other: 1,1.
		AppConfig.Instance.TripDetailView_PriorityThreshold = "low";
		try
		{
			Assert.Equal("1,1", Counts("normal/Info", "low/Info"));
		}
		finally
		{
			AppConfig.Instance.TripDetailView_PriorityThreshold = "normal";
		}
	}

	[Fact]
	public void TicketRowShowsNameAndPrice()
	{
		Application app = Start();
		RALLATROTicketView ticket = new RALLATROTicketView { BindingContext = new { TicketName = "Day ticket", TicketPrice = "2.80 €" } };
		Assert.Equal(GridLength.Auto, ticket.RowDefinitions.Single().Height);
		Label[] labels = ((Grid)ticket.Children.Single()).Children.Cast<Label>().ToArray();
		Assert.Equal(new[] { "Day ticket", "2.80 €" }, labels.Select(label => label.Text));
		Assert.Equal(FontAttributes.Bold, labels[1].FontAttributes);
		Assert.All(labels, label => Assert.Same(app.Resources["LabelMediumStyle"], label.Style));
		// Replacing BindingContext changes the texts of the same label objects, so they come from
		// bindings and not from values set at construction.
		ticket.BindingContext = new { TicketName = "Week ticket", TicketPrice = "14.50 €" };
		Assert.Equal(new[] { "Week ticket", "14.50 €" }, labels.Select(label => label.Text));
	}
}
