/*
 * Each test starts a new App through the host stub and inspects the NavigationPage it puts in
 * MainPage. The first test checks that the starting page is MelvizaWebsite and reads the address
 * in its web view named webV. The theory runs once for each of the four icons on that page. It
 * sends a tap to the icon's image, then checks that the image is dimmed to 0.8 opacity, that the
 * page on top has the expected type, and that its named web view holds the expected address.
 */
using System;
using Xamarin.Forms;
using Xunit;

namespace SyneLin.Tests
{
    public class AppTests
    {
        [Fact]
        public void StartShowsTheSiteInsideANavigationPage()
        {
            var navigation = Assert.IsType<NavigationPage>(PlatformServices.Start().MainPage);
            var page = Assert.IsType<MelvizaWebsite>(navigation.CurrentPage);
            Assert.Equal("https://melviza.example/amp", Address(page, "webV"));
        }

        [Theory]
        [InlineData("ImageFacebook", typeof(FacebookPage), "webFacebookPage", "https://www.facebook.com/pg/synelin/posts")]
        [InlineData("ImageYoutube", typeof(YoutubePage), "webYoutubePage", "https://www.youtube.com/synelin")]
        [InlineData("ImageTwitter", typeof(TwitterPage), "webTwitterPage", "https://twitter.com/synelin")]
        [InlineData("Imagelivestream", typeof(CallUs), "webVLivestream", "https://livestream.com/accounts/LIVESTREAM_ACCOUNT_ID/events/LIVESTREAM_EVENT_ID/player?width=540&height=330&enableInfoAndActivity=false&defaultDrawer=&autoPlay=true&mute=false")]
        public void TappingAnIconDimsItAndPushesItsPage(string icon, Type pageType, string webView, string address)
        {
            var navigation = (NavigationPage)PlatformServices.Start().MainPage;
            var image = navigation.CurrentPage.FindByName<Image>(icon);
            ((TapGestureRecognizer)image.GestureRecognizers[0]).SendTapped(image);
            Assert.Equal(0.8, image.Opacity);
            Assert.IsType(pageType, navigation.CurrentPage);
            Assert.Equal(address, Address(navigation.CurrentPage, webView));
        }

        /// <summary>
        /// The address is read by casting the WebView's Source to UrlWebViewSource, so it throws if
        /// the source was not set from a URL. It gives a NullReferenceException if no element has
        /// that name.
        /// </summary>
        static string Address(Page page, string name) => ((UrlWebViewSource)page.FindByName<WebView>(name).Source).Url;
    }
}
