/*
 * Carries what one item's box-cover row holds. That covers design naming, color, code text, the
 * numeric Temp, Timer1, Timer2, Weight1 and Weight2 values, and Machine text. It also holds
 * placement names and IDs, formula, company, location, notes, batch quantity, box location,
 * garment and tape data. Two image fields hold image data as raw bytes inside the row itself.
 */
namespace HeatPressDatabase.Models
{
    using System;
    
    public partial class ItemReportBoxCover_Result
    {
        public string DesignNo { get; set; }
        public Nullable<int> ItemID { get; set; }
        public string DesignName { get; set; }
        public string Description { get; set; }
        public string Color { get; set; }
        public Nullable<short> Code { get; set; }
        public string CodeDescription { get; set; }
        public Nullable<int> Temp { get; set; }
        public Nullable<int> Timer1 { get; set; }
        public Nullable<int> Weight1 { get; set; }
        public Nullable<int> Weight2 { get; set; }
        public string Machine { get; set; }
        public Nullable<int> Timer2 { get; set; }
        public string Note { get; set; }
        public string Placement1Name { get; set; }
        public string Placement2Name { get; set; }
        public string Formula { get; set; }
        /// <summary>
        /// BoxImage and DesignImage hold full image bytes rather than IDs, so one row can carry two
        /// whole images and become large.
        /// </summary>
        public byte[] BoxImage { get; set; }
        public byte[] DesignImage { get; set; }
        public Nullable<int> Placement1ID { get; set; }
        public Nullable<int> Placement2ID { get; set; }
        public string CompanyName { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Notes is a separate field from Note above, and both are kept.
        /// </summary>
        public string Notes { get; set; }
        public Nullable<int> BatchQty { get; set; }
        public string BoxLocation { get; set; }
        public string Garment { get; set; }
        public Nullable<int> TapeNumber { get; set; }
        public Nullable<int> TapeColumnNumber { get; set; }
        public string Fract { get; set; }
        public string ProductType { get; set; }
        public int DesignNumber { get; set; }
        /// <summary>
        /// Variant is a string here, whereas Item.Variant is a nullable int, so the two cannot be
        /// assigned directly.
        /// </summary>
        public string Variant { get; set; }
    }
}
