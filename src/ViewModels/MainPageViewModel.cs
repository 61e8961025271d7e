/*
 * Drives the main page: it holds the chosen game, draws that game's numbers on command and
 * switches between the drawn balls and the lucky cat. A null LottoNumbers is what shows the cat,
 * so the cat shows at start and returns when its command clears the numbers. One settings object
 * is shared by the settings page, which edits it, and the draw, which reads it.
 */
using System;
using System.Linq;
using System.Windows.Input;
using LottoNumbers.Models;
using LottoNumbers.Views;
using Xamarin.Forms;

namespace LottoNumbers.ViewModels
{
    public class MainPageViewModel : BindableObject
    {
        /// <summary>
        /// Indexed by number / 10: 1 to 9 get Gold, 49 gets index 4, and 59, the highest in these
        /// games, gets index 5, the last.
        /// </summary>
        static readonly Color[] BallColors = { Color.Gold, Color.DodgerBlue, Color.Crimson, Color.ForestGreen, Color.DarkOrchid, Color.DarkOrange };

        readonly SettingsPageViewModel settings = new SettingsPageViewModel();
        LottoGame selectedGame;
        LottoNumber[] lottoNumbers;

        public MainPageViewModel(INavigation navigation)
        {
            selectedGame = LottoGames[0];
            GenerateNumbersCommand = new Command(GenerateNumbers);
            ShowLuckyCatCommand = new Command(() => LottoNumbers = null);
            // Passes the same settings instance on every visit, so choices persist and
            // GenerateNumbers sees them.
            SettingsNavigationCommand = new Command(() => navigation.PushAsync(new SettingsPage { BindingContext = settings }));
        }

        public LottoGame[] LottoGames { get; } = new[]
        {
            new LottoGame { DisplayName = "Lotto 6/49", NumberCount = 6, HighestNumber = 49 },
            new LottoGame { DisplayName = "Lotto Max", NumberCount = 7, HighestNumber = 50 },
            new LottoGame { DisplayName = "UK Lotto", NumberCount = 6, HighestNumber = 59 }
        };

        public LottoGame SelectedGame
        {
            get => selectedGame;
            set
            {
                selectedGame = value;
                OnPropertyChanged();
                // GameHeader is derived from SelectedGame, so it needs its own change notice.
                OnPropertyChanged(nameof(GameHeader));
            }
        }

        public string GameHeader => SelectedGame.DisplayName;

        public LottoNumber[] LottoNumbers
        {
            get => lottoNumbers;
            set
            {
                lottoNumbers = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(ShowLuckyCat));
            }
        }

        public bool ShowLuckyCat => LottoNumbers == null;

        public ICommand GenerateNumbersCommand { get; }

        public ICommand ShowLuckyCatCommand { get; }

        public ICommand SettingsNavigationCommand { get; }

        void GenerateNumbers()
        {
            // With the seed option on, the date's ticks, truncated to int, seed Random, so one
            // date always repeats the same draw.
            var random = settings.UsePseudorandomSeed ? new Random((int)settings.PseudorandomDateSeed.Ticks) : new Random();
            // Shuffles 1..HighestNumber by random keys, keeps the first NumberCount and sorts
            // them, so the numbers are distinct and ascending; UK Lotto, for example, picks 6 of 1
            // to 59.
            LottoNumbers = Enumerable.Range(1, SelectedGame.HighestNumber)
                .OrderBy(number => random.Next())
                .Take(SelectedGame.NumberCount)
                .OrderBy(number => number)
                .Select(number => new LottoNumber { Number = number, BallColor = BallColors[number / 10] })
                .ToArray();
        }
    }
}
