using System;
using System.Drawing;

namespace HeatPressDatabase
{
    /// <summary>
    /// The main window's size and position. A value type, so HeatPressSettings can write into its
    /// field without creating it first.
    /// </summary>
    [Serializable]
    public struct WindowSettings
    {
        public Size WindowSize { get; set; }
        public Point WindowLocation { get; set; }
    }
}
