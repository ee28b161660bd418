using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SyneLin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TwitterPage : ContentPage
    {
        public TwitterPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // Shows the channel's tweets in a full-page web view.
            webTwitterPage.Source = "https://twitter.com/synelin";
        }

    }
}
