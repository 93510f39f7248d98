/*
 * Has the same shape as ImageGet_Result: an image ID with its raw bytes.
 */
namespace HeatPressDatabase.Models
{
    
    public partial class Image_Get_Result
    {
        public int imageid { get; set; }
        public byte[] image { get; set; }
    }
}
