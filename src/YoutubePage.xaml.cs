using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SyneLin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class YoutubePage : ContentPage
    {
        public YoutubePage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // Shows the channel's YouTube videos in a full-page web view.
            webYoutubePage.Source = "https://www.youtube.com/synelin";
        }

    }
}
