/*
 * One drawn number and the color its ball is shown in.
 */
using Xamarin.Forms;

namespace LottoNumbers.Models
{
    public class LottoNumber
    {
        public int Number { get; set; }

        public Color BallColor { get; set; }
    }
}
