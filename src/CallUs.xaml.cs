/*
 * Shows an embedded livestream player in a web view on a silver page with no navigation bar.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SyneLin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CallUs : ContentPage
    {
        public CallUs()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.BackgroundColor = Color.Silver;
            // The query string sizes the player at 540 by 330 and starts it playing with sound on.
            webVLivestream.Source = "https://livestream.com/accounts/LIVESTREAM_ACCOUNT_ID/events/LIVESTREAM_EVENT_ID/player?width=540&height=330&enableInfoAndActivity=false&defaultDrawer=&autoPlay=true&mute=false";
        }

    }
}
