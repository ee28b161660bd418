using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SyneLin
{
    public partial class App : Application
    {

        public App()
        {
            InitializeComponent();
            // Wrapping the start page in a NavigationPage lets pages call PushAsync; these bar
            // colours show only on pages that keep the bar.
            MainPage = new NavigationPage(new MelvizaWebsite())
            {
                BarBackgroundColor = Color.FromHex("#A2ACBB"),
                BarTextColor = Color.White
            };
        }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
