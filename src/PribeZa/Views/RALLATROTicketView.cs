/*
 * Builds the ticket row: one auto-height row holding a grid whose two labels show the bound ticket
 * name and price.
 */
using Com.Evletro.Common.Extensions;
using Com.Evletro.Common.Views;
using Com.Evletro.Companion.Efa.Views.Tickets;
using Xamarin.Forms;

namespace PribeZa.Views
{
    public class RALLATROTicketView : TicketView
    {
		protected override void InitLayout()
        {
			// A single auto row lets the view's height follow the name and price grid.
			RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

			Children.Add(GetNamePriceView());
		}

		protected override View GetNamePriceView()
        {
			Grid grid = new Grid()
			{
				Margin = EvletroThickness.Thickness(16, 8, 8, 8)
			};
			// The star column takes the leftover width for the name, while the auto column sizes
			// to the price and keeps it at the right edge.
			grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });

			Label namelbl = new Label()
			{
				Style = (Style)Application.Current.Resources["LabelMediumStyle"],
			};
			namelbl.SetAutomationProperties("TicketView.Label.TicketName");

			Label pricelbl = new Label()
			{
				FontAttributes = FontAttributes.Bold,
				Style = (Style)Application.Current.Resources["LabelMediumStyle"],
			};
			pricelbl.SetAutomationProperties("TicketView.Label.TicketPrice");

			grid.Children.Add(namelbl, 0, 0);
			grid.Children.Add(pricelbl, 1, 0);

			// The paths resolve against the BindingContext inherited from the ticket view.
			namelbl.SetBinding(Label.TextProperty, "TicketName");
			pricelbl.SetBinding(Label.TextProperty, "TicketPrice");

			return grid;
		}
	}
}
