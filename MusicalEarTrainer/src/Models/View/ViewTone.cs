/*
 * Plain view model that pairs a tone name with a length.
 */
namespace MusicalEarTrainer.Models.View
{
    public class ViewTone
    {
        public string Name { get; set; }
        public int Length { get; set; }
    }
}
