namespace HeatPressDatabase.Properties {
    /// <summary>
    ///   The program's images. The original pictures are not shipped, so each one is a blank
    ///   placeholder of the same name (a small transparent bitmap).
    /// </summary>
    internal class Resources {
        
        internal Resources() {
        }
        
        /// <summary>
        ///   The background of a printed header cell.
        /// </summary>
        internal static System.Drawing.Bitmap TableHeader {
            get {
                return Blank();
            }
        }
        
        /// <summary>
        ///   The background of a printed data cell.
        /// </summary>
        internal static System.Drawing.Bitmap TebleCell {
            get {
                return Blank();
            }
        }
        
        /// <summary>
        ///   The lock shown on read-only column headers.
        /// </summary>
        internal static System.Drawing.Bitmap lock_vector_icon {
            get {
                return Blank();
            }
        }
        
        private static System.Drawing.Bitmap Blank() {
            return new System.Drawing.Bitmap(16, 16);
        }
    }
}
