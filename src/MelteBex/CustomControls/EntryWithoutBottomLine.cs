/*
 * Subclasses the Xamarin.Forms Entry without adding any behaviour of its own.
 */
using Xamarin.Forms;

namespace MelteBex.CustomControls
{
    public class EntryWithoutBottomLine : Entry
    {
        public EntryWithoutBottomLine()
        {
        }
    }
}
