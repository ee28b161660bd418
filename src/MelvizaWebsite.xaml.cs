/*
 * Serves as the app's start page, showing a website in a web view and turning four images into
 * taps that open the YouTube, Facebook, Twitter and livestream pages. Each handler dims its image
 * as feedback, then pushes a new page instance, which relies on App hosting this page inside a
 * NavigationPage.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SyneLin;

namespace SyneLin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MelvizaWebsite : ContentPage
    {
        
        public MelvizaWebsite()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            // Image has no click event of its own, so each image gets its own tap recognizer.
            TapGestureRecognizer tapYoutube = new TapGestureRecognizer();
            tapYoutube.Tapped += async (sender, e) =>
            {
                ImageYoutube.Opacity = 0.8;
                await Navigation.PushAsync(new YoutubePage() );
            };
            ImageYoutube.GestureRecognizers.Add(tapYoutube);

            TapGestureRecognizer tapFacebook = new TapGestureRecognizer();
            tapFacebook.Tapped += async (sender, e) =>
            {
                ImageFacebook.Opacity = 0.8;
                await Navigation.PushAsync(new FacebookPage());
            };
            ImageFacebook.GestureRecognizers.Add(tapFacebook);

            TapGestureRecognizer tapTwitter = new TapGestureRecognizer();
            tapTwitter.Tapped += async (sender, e) =>
            {
                ImageTwitter.Opacity = 0.8;
                await Navigation.PushAsync(new TwitterPage());
            };
            ImageTwitter.GestureRecognizers.Add(tapTwitter);

            TapGestureRecognizer tapLivestream = new TapGestureRecognizer();
            tapLivestream.Tapped += async (sender, e) =>
            {
                // The livestream image opens CallUs, the page that holds the livestream player.
                Imagelivestream.Opacity = 0.8;
                await Navigation.PushAsync(new CallUs());
            };
            Imagelivestream.GestureRecognizers.Add(tapLivestream);

            webV.Source = "https://melviza.example/amp";
        }
    }
}
