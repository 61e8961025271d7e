/*
 * Underlined text span that opens its Url when tapped; Url is read at tap time, so it may be set
 * after construction.
 */
using System;
using Xamarin.Forms;

namespace LottoNumbers.Controls
{
    public class HyperlinkSpan : Span
    {
        public HyperlinkSpan()
        {
            TextDecorations = TextDecorations.Underline;
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Device.OpenUri(new Uri(Url))) });
        }

        public string Url { get; set; }
    }
}
