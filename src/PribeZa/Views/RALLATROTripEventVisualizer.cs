/*
 * Counts a trip event's notes into priority and normal groups and returns them in that order.
 */
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Util;
using Com.Evletro.Companion.Efa.Views.Trips;

namespace PribeZa.Views
{
    public class RALLATROTripEventVisualizer : TripEventVisualizer
    {
        public RALLATROTripEventVisualizer(TripEvent tripEvent, ITripEventListener tripEventListener, TripEventVisualizerParameters parameters) : base(tripEvent, tripEventListener, parameters)
        {
        }

        protected override int[] GetNotePrioCounter()
        {
			int prioNotesCount = 0;
			int normalNotesCount = 0;
			int priorityThreashold = ConvertPriorityToInt(AppConfig.Instance.TripDetailView_PriorityThreshold);
			foreach (Note note in _tripEvent.Notes)
			{
				// Booking-link notes are skipped while the booking button is shown, so they count
				// in neither group.
				if ("BookingLink".Equals(note.Appearance) && AppConfig.Instance.TripDetails_ShowBookingButton)
					continue;

				// Only values strictly below the threshold count as priority: with a threshold of
				// 2, a note converting to 1 is priority, and a note converting to 2 is normal.
				if (ConvertPriorityToInt(note.Priority.ToLower()) < priorityThreashold)
				{
					prioNotesCount++;
				}
				else
				{
					normalNotesCount++;
				}
			}
			return new int[2] { prioNotesCount, normalNotesCount };
		}
	}
}
