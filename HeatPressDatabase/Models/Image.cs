/*
 * Pairs an image's raw bytes with its own ID and an item's ID.
 */
namespace HeatPressDatabase.Models
{
    public class Image
    {
        public int ImageID { get; set; }
        public int ItemID { get; set; }
        public byte[] Image1 { get; set; }
    }
}
