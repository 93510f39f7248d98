/*
 * Carries an image ID and that image's raw bytes as one result row.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class ImageGet_Result
    {
        public int imageid { get; set; }
        public byte[] image { get; set; }
    }
}
