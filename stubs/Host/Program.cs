// Stands in for the Xamarin.Forms phone platform: prints the current screen and turns typed words into taps and back presses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace SyneLin
{
    public static class Program
    {
        public static void Main()
        {
            var navigation = (NavigationPage)PlatformServices.Start().MainPage;
            Console.WriteLine(Screen(navigation.CurrentPage));
            string word;
            while ((word = Console.ReadLine()) != null)
            {
                word = word.Trim();
                var icon = Views(navigation.CurrentPage).OfType<Image>().FirstOrDefault(i => word != "" && File(i).StartsWith(word));
                if (word == "back")
                    navigation.SendBackButtonPressed();
                else if (icon != null)
                    icon.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(icon);
                else
                    Console.WriteLine("no such icon: " + word);
                Console.WriteLine(Screen(navigation.CurrentPage));
            }
        }

        static IEnumerable<View> Views(Page page) => Views(((ContentPage)page).Content);

        static IEnumerable<View> Views(View view) =>
            new[] { view }.Concat(view is Layout<View> layout ? layout.Children.SelectMany(Views) : Enumerable.Empty<View>());

        static string File(Image image) => ((FileImageSource)image.Source).File;

        // One line: page class, Title and BackgroundColor where set, web view address, icons with their opacity.
        static string Screen(Page page)
        {
            var line = page.GetType().Name;
            if (page.Title != null)
                line += " title=\"" + page.Title + "\"";
            if (page.BackgroundColor != Color.Default)
                line += " background=" + (typeof(Color).GetFields(BindingFlags.Public | BindingFlags.Static)
                    .FirstOrDefault(f => page.BackgroundColor.Equals(f.GetValue(null)))?.Name ?? page.BackgroundColor.ToHex());
            line += " web=" + ((UrlWebViewSource)Views(page).OfType<WebView>().First().Source).Url;
            foreach (var icon in Views(page).OfType<Image>())
                line += " " + File(icon) + "@" + icon.Opacity.ToString(CultureInfo.InvariantCulture);
            return line;
        }
    }
}
