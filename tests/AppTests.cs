/*
 * Drives the app through its pages as a user would and checks the draw, the lucky cat toggle,
 * seeded repeats and the about link. Find and Draw look only at the page on top of the navigation
 * stack, so each test navigates before looking things up.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Lottie.Forms;
using LottoNumbers.Host;
using Xamarin.Forms;
using Xunit;

namespace LottoNumbers.Tests
{
    public class AppTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test starts its own app.
        /// </summary>
        readonly NavigationPage navigation = (NavigationPage)StandInPlatform.Start().MainPage;

        /// <summary>
        /// Returns the first matching descendant of the top page, and throws if there is none.
        /// </summary>
        T Find<T>(Func<T, bool> match = null) =>
            navigation.CurrentPage.Descendants().OfType<T>().First(element => match == null || match(element));

        int[] Draw()
        {
            ((IButtonController)Find<Button>()).SendClicked();
            // Each ball in the FlexLayout holds exactly one label, which carries its number.
            return Find<FlexLayout>().Children.Select(ball => int.Parse(ball.Descendants().OfType<Label>().Single().Text)).ToArray();
        }

        async Task SetDateSeed(DateTime date)
        {
            // The first toolbar item opens the settings page, whose title the next line checks.
            navigation.CurrentPage.ToolbarItems[0].Command.Execute(null);
            Assert.Equal("Settings", navigation.CurrentPage.Title);
            Find<Switch>().IsToggled = true;
            Assert.True(Find<DatePicker>().IsEnabled);
            Find<DatePicker>().Date = date;
            await navigation.PopAsync();
        }

        [Fact]
        public void GeneratesTheChosenGamesNumbersInPlaceOfTheCat()
        {
            Find<Picker>().SelectedIndex = 2;
            var numbers = Draw();

            Assert.Equal("UK Lotto", Find<Label>().Text);
            Assert.Equal(6, numbers.Length);
            Assert.All(numbers, number => Assert.InRange(number, 1, 59));
            // Holds only if the numbers have no duplicates and are already in ascending order.
            Assert.Equal(numbers.Distinct().OrderBy(number => number), numbers);
            Assert.False(Find<AnimationView>().IsVisible);
        }

        [Fact]
        public void ShowsTheLuckyCatAgain()
        {
            Draw();
            var showCat = Find<Label>(label => label.Text == "Show Lucky Cat");
            ((TapGestureRecognizer)showCat.GestureRecognizers[0]).Command.Execute(null);

            Assert.True(Find<AnimationView>().IsVisible);
            Assert.False(Find<FlexLayout>().IsVisible);
            Assert.False(showCat.IsVisible);
        }

        [Fact]
        public async Task DateSeedRepeatsTheDraw()
        {
            await SetDateSeed(new DateTime(2020, 1, 1));
            var first = Draw();
            Assert.Equal(first, Draw());

            await SetDateSeed(new DateTime(2021, 6, 15));
            // A different date gives a different seed and, for these two dates, a different draw.
            Assert.NotEqual(first, Draw());
        }

        [Fact]
        public void AboutLinkOpensItsUrl()
        {
            navigation.CurrentPage.ToolbarItems[0].Command.Execute(null);
            // The second span of the first formatted label is taken as the link.
            var link = Find<Label>(label => label.FormattedText != null).FormattedText.Spans[1];
            ((TapGestureRecognizer)link.GestureRecognizers[0]).Command.Execute(null);

            Assert.Equal(new Uri("https://en.wikipedia.org/wiki/Pseudorandom_number_generator"), StandInPlatform.OpenedUri);
        }
    }
}
