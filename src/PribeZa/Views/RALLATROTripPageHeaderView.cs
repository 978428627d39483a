/*
 * Builds the tappable search bar for the trip page header, a grid holding a localized Search label
 * that calls FireOnSeachClick on any tap.
 */
using Com.Evletro.Common.Extensions;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Views;
using Com.Evletro.Companion.Views;
using Xamarin.Forms;

namespace PribeZa.Views
{
    public class RALLATROTripPageHeaderView : TripPageHeaderView
    {
        public RALLATROTripPageHeaderView(TripPageType tripPageType) : base(tripPageType)
        {
        }

        protected override View GetSearchView()
		{
			Grid grid = new Grid()
			{
				BackgroundColor = (Color)Application.Current.Resources["TripAndDepartureSearchBackgroundColor"],
				VerticalOptions = LayoutOptions.Center,
				Padding = new Thickness(10, 4)
			};
			// The grid carries the localized Search text for accessibility, in place of the label
			// that is removed from the tree below.
			grid.SetAutomationProperties(null, I18n.Get("Search"), null);
			grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

			Label searchTextView = new Label()
			{
				Text = I18n.Get("Search"),
				VerticalOptions = LayoutOptions.Center,
				Margin = EvletroThickness.Thickness(6, 0, 0, 0),
				Style = Application.Current.Resources["LabelMediumStyle"] as Style,
				TextColor = (Color)Application.Current.Resources["SearchTextColor"],
			};

			// Putting _tripType in the id keeps it distinct for each trip page type.
			searchTextView.SetAutomationProperties($"{_tripType}.View.Label.Search");
			//DO NOT READ!
			searchTextView.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);

			grid.Children.Add(searchTextView, 0, 0);
			
			TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
			// The recognizer sits on the grid, so a tap anywhere in its padded area fires the
			// search, not just a tap on the text.
			tapGestureRecognizer.Tapped += (s, e) =>
			{
				FireOnSeachClick();
			};
			grid.GestureRecognizers.Add(tapGestureRecognizer);
			// These attached values place the view at row 1, column 1 only when its parent is a
			// Grid.
			grid.SetValue(Grid.RowProperty, 1);
			grid.SetValue(Grid.ColumnProperty, 1);
			return grid;
		}
	}
}
