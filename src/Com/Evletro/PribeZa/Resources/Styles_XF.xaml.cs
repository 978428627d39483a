/*
 * Code-behind for a XAML resource dictionary whose entries are defined in markup.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace Com.Evletro.PribeZa.Resources
{
    public partial class Styles_XF : Xamarin.Forms.ResourceDictionary
    {
        public Styles_XF()
        {
            // Loads the XAML-defined resources; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
