/*
 * Describes a game: how many numbers are drawn, from one up to HighestNumber.
 */
namespace LottoNumbers.Models
{
    public class LottoGame
    {
        public string DisplayName { get; set; }

        public int NumberCount { get; set; }

        public int HighestNumber { get; set; }
    }
}
