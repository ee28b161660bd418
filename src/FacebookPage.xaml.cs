/*
 * Loads a Facebook page's post feed into a web view on a page without a navigation bar.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SyneLin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FacebookPage : ContentPage
    {
        public FacebookPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            webFacebookPage.Source = "https://www.facebook.com/pg/synelin/posts";
        }

    }
}
