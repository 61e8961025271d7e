/*
 * Holds the draw options: whether to seed the random generator from a date, and that date, which
 * starts as today at midnight.
 */
using System;
using Xamarin.Forms;

namespace LottoNumbers.ViewModels
{
    public class SettingsPageViewModel : BindableObject
    {
        bool usePseudorandomSeed;

        public string Title => "Settings";

        public bool UsePseudorandomSeed
        {
            get => usePseudorandomSeed;
            set
            {
                usePseudorandomSeed = value;
                OnPropertyChanged();
            }
        }

        public DateTime PseudorandomDateSeed { get; set; } = DateTime.Today;
    }
}
