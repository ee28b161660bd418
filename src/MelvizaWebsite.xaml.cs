using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SyneLin;

namespace SyneLin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MelvizaWebsite : ContentPage
    {
        
        /// <summary>
        /// Main screen: the channel's site fills the web view, and each icon below pushes its own
        /// page onto the navigation stack.
        /// </summary>
        public MelvizaWebsite()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            TapGestureRecognizer tapfbpage = new TapGestureRecognizer();
            tapfbpage.Tapped += async (sender, e) =>
            {
                // Dims the icon as tap feedback before its page opens.
                ImageYoutube.Opacity = 0.8;
                // PushAsync needs this page hosted in a NavigationPage; on Android it throws
                // otherwise.
                await Navigation.PushAsync(new YoutubePage() );
            };
            ImageYoutube.GestureRecognizers.Add(tapfbpage);

            TapGestureRecognizer tapfbpage1 = new TapGestureRecognizer();
            tapfbpage1.Tapped += async (sender, e) =>
            {
                ImageFacebook.Opacity = 0.8;
                await Navigation.PushAsync(new FacebookPage());
            };
            ImageFacebook.GestureRecognizers.Add(tapfbpage1);

            TapGestureRecognizer tapfbpage2 = new TapGestureRecognizer();
            tapfbpage2.Tapped += async (sender, e) =>
            {
                ImageTwitter.Opacity = 0.8;
                await Navigation.PushAsync(new TwitterPage());
            };
            ImageTwitter.GestureRecognizers.Add(tapfbpage2);

            TapGestureRecognizer tapfbpage3 = new TapGestureRecognizer();
            tapfbpage3.Tapped += async (sender, e) =>
            {
                Imagelivestream.Opacity = 0.8;
                // The live stream icon opens CallUs, which holds the stream player.
                await Navigation.PushAsync(new CallUs());
            };
            Imagelivestream.GestureRecognizers.Add(tapfbpage3);

            webV.Source = "https://melviza.example/amp";
        }
    }
}
