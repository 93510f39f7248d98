namespace HeatPressDatabase
{
    /*
     *  colors, formulas, garments, locations, storetypes
     */
    public enum SelectionType
    {
        /// <summary>
        /// Color is 0 and Formula is 1 by default.
        /// </summary>
        Color,
        Formula,
        /// <summary>
        /// No member has the value 2; the explicit numbers must stay as they are wherever the
        /// values are stored or cast.
        /// </summary>
        Garment = 3,
        Location = 4,
        StoreType = 5
    }
}
