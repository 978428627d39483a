// Does the app's part: loads the PribeZa theme and views on the phone stand-in and prints the page.
// Arguments: notes as PRIORITY/APPEARANCE, tickets as NAME=PRICE.
using System;
using System.Linq;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Companion.Views;
using Com.Evletro.PribeZa.Resources;
using PribeZa.Views;
using Xamarin.Forms;

Phone.Start();
Application app = new Application { Resources = new Styles_XF() };

RALLATROTripPageHeaderView header = new RALLATROTripPageHeaderView(TripPageType.Trip);
header.OnSeachClick += (sender, e) => Console.WriteLine("Search asked for on the trip page");
TripEvent tripEvent = new TripEvent();
foreach (string[] note in args.Where(a => !a.Contains('=')).Select(a => a.Split('/', 2)))
	tripEvent.Notes.Add(new Note { Priority = note[0], Appearance = note[1] });
StackLayout stack = new StackLayout { Children = { header, new RALLATROTripEventVisualizer(tripEvent, null, null) } };
foreach (string[] ticket in args.Where(a => a.Contains('=')).Select(a => a.Split('=', 2)))
	stack.Children.Add(new RALLATROTicketView { BindingContext = new { TicketName = ticket[0], TicketPrice = ticket[1] } });
app.MainPage = new ContentPage { Content = stack };
Print(app.MainPage, 0);

Grid search = (Grid)header.Children[0];
((TapGestureRecognizer)search.GestureRecognizers[0]).SendTapped(search);

// The plain stand-in for the phone's screen: one line a view, indented by depth.
static void Print(Element element, int depth)
{
	string line = new string(' ', depth * 2) + element.GetType().Name;
	if (element.AutomationId != null)
		line += " " + element.AutomationId;
	if (element is Label label)
		line += $" \"{label.Text}\"" + (label.TextColor != Color.Default ? " text " + label.TextColor.ToHex() : "") + (label.FontAttributes.HasFlag(FontAttributes.Bold) ? " bold" : "");
	if (element is VisualElement visual && visual.BackgroundColor != Color.Default)
		line += " background " + visual.BackgroundColor.ToHex();
	Console.WriteLine(line);
	foreach (Element child in ((IElementController)element).LogicalChildren)
		Print(child, depth + 1);
}
