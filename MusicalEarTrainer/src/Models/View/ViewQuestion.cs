/*
 * Question data for views: tone indices, button text and inversion.
 */
namespace MusicalEarTrainer.Models.View
{
    public class ViewQuestion
    {
        public int[] TonesToPlay { get; set; }
        public string ButtonText { get; set; }
        public string Inversion { get; set; }
    }
}
