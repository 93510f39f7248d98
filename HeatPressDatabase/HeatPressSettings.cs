/*
 * Captures a form's theme, size and location and the layouts of two RadGridViews (grouping,
 * sorting and each column's visibility, pinning and width) into serializable objects, then replays
 * them onto the controls. HeatPressSettings.Set fills one GridSettings per grid, and Get hands
 * each one back to its grid. GridSettings keeps three lists of small descriptor records, and
 * layout equality compares only the group and sort records, in order. SettingsFileNames builds
 * per-user application-data file paths inside a company folder and creates that folder when it is
 * missing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace HeatPressDatabase
{
    [Serializable]
    public class HeatPressSettings
    {
        /// <summary>
        /// Theme name of the form, copied onto the form again by Get.
        /// </summary>
        private string ThemeName { get; set; }
        /// <summary>
        /// Layout of the grid passed as mainGrid to Set and Get.
        /// </summary>
        private GridSettings MainGrid;
        private GridSettings ReceivingGrid;
        private WindowSettings FrmHeatPressWindow;

        public HeatPressSettings()
        {
            MainGrid = new GridSettings();
            ReceivingGrid = new GridSettings();
        }
        /// <summary>
        /// Records the current state. A null form leaves the theme and window fields as they were,
        /// but both grids are still captured; a null grid yields empty lists.
        /// </summary>
        public void Set(RadForm form, RadGridView mainGrid, RadGridView receivingGrid)
        {
            if (form != null)
            {
                ThemeName = form.ThemeName;
                FrmHeatPressWindow.WindowSize = form.Size;
                FrmHeatPressWindow.WindowLocation = form.Location;
            }
            MainGrid.Set(mainGrid);
            ReceivingGrid.Set(receivingGrid);
        }
        /// <summary>
        /// Restores state only when the form and both grids are all non-null; otherwise nothing
        /// changes.
        /// </summary>
        public void Get(ref RadForm form, ref RadGridView mainGrid, ref RadGridView receivingGrid)
        {
            if (form != null && mainGrid != null && receivingGrid != null)
            {
                form.ThemeName = ThemeName;
                form.Size = FrmHeatPressWindow.WindowSize;
                form.Location = FrmHeatPressWindow.WindowLocation;
                MainGrid.Get(ref mainGrid);
                ReceivingGrid.Get(ref receivingGrid);
            }
        }
    }

    [Serializable]        
    public class GridSettings : System.IEquatable<GridSettings>
    {
        /// <summary>
        /// Grouping entries, stored as expression and format. This list and the next two stay null
        /// until Set runs.
        /// </summary>
        private System.Collections.Generic.List<CommonSortDescriptor> group = null;
        private System.Collections.Generic.List<CommonSortDescriptor> sort = null;
        private System.Collections.Generic.List<VisibleDescriptor> columns = null;
        public GridSettings() { }

        public void Set(RadGridView grid)
        {
            // Fresh lists on every call, so a second Set replaces the earlier capture rather than
            // adding to it.
            group = new System.Collections.Generic.List<CommonSortDescriptor>();
            sort = new System.Collections.Generic.List<CommonSortDescriptor>();
            columns = new System.Collections.Generic.List<VisibleDescriptor>();

            if (grid != null)
            {
                GroupDescriptorCollection gr = grid.GroupDescriptors;
                SortDescriptorCollection ss = grid.SortDescriptors;
                GridViewColumnCollection dg = grid.Columns;

                if (gr != null)
                {
                    foreach (GroupDescriptor item in gr)
                    {
                        // Group entries keep the expression and format only, so Direction stays at
                        // its default, ListSortDirection.Ascending.
                        group.Add(new CommonSortDescriptor(item.Expression, item.Format));
                    }
                }
                if (ss != null)
                {
                    foreach (SortDescriptor item in ss)
                    {
                        // Sort entries keep the property name and direction, so Format stays null.
                        sort.Add(new CommonSortDescriptor(item.PropertyName, item.Direction));
                    }
                }
                if (columns != null && grid.Columns.Count > 0)
                {
                    foreach (GridViewDataColumn item in dg)
                    {
                        // Columns are recorded by position. Get later uses that position to find
                        // the column again.
                        columns.Add(new VisibleDescriptor(item.Index, item.IsVisible, item.IsPinned, item.Width));
                    }
                }
            }
        }

        /// <summary>
        /// Set must have run first, or the object must come from one that did, because foreach over
        /// a null list throws. Descriptors are added to the grid's collections as they stand.
        /// </summary>
        public void Get(ref RadGridView grid)
        {
            if (grid != null)
            {
                foreach (CommonSortDescriptor item in group)
                {
                    grid.GroupDescriptors.Add(new GroupDescriptor(item.Name, item.Format));
                }
                foreach (CommonSortDescriptor item in sort)
                {
                    grid.SortDescriptors.Add(new SortDescriptor(item.Name, item.Direction));
                }
                // Each column is looked up by its stored index, so the grid must have at least as
                // many columns as when the layout was captured.
                foreach (VisibleDescriptor item in columns)
                {
                    grid.Columns[item.index].IsVisible = item.IsVisible;
                    grid.Columns[item.index].IsPinned = item.IsPinned;
                    grid.Columns[item.index].Width = item.Width;
                }
            }
        }
        public override bool Equals(System.Object obj) { return false; }
        /// <summary>
        /// Sums the hashes of the group and sort entries. A sum does not depend on order, and
        /// column records take no part, which matches Equals ignoring them.
        /// </summary>
        public override int GetHashCode()  
        {
            int hc = 0;
            if (group != null)
            {
                foreach (var item in group) { hc += item.GetHashCode(); }
            }
            if (sort != null)
            {
                foreach (var item in sort) { hc += item.GetHashCode(); }
            }
            return hc;
        }
        public static bool operator ==(GridSettings left, GridSettings right)
        {
            // Two nulls are equal; a null and a non-null are not.
            if ((object)left == null || (object)right == null) return (object)left == (object)right;
            else return left.Equals(right);
        }
        public static bool operator !=(GridSettings left, GridSettings right)
        {
            if ((object)left == null || (object)right == null) return (object)left != (object)right;
            else return !(left == right);
        }
        public bool Equals(GridSettings other)
        {
            // Compares the group and sort entries in order. Two captures of the same layout are
            // equal; lists that were never captured are equal only to each other.
            if ((object)other != null
                && (this.group == other.group || (this.group != null && other.group != null && this.group.SequenceEqual(other.group)))
                && (this.sort == other.sort || (this.sort != null && other.sort != null && this.sort.SequenceEqual(other.sort)))) return true;
            else return false;
        }
    }
    [Serializable]
    public class CommonSortDescriptor : System.IEquatable<CommonSortDescriptor>
    {
        /// <summary>
        /// Holds a sort property name or a group expression, depending on which constructor built
        /// the record.
        /// </summary>
        public string Name { get; set; }
        public string Format { get; set; }
        public System.ComponentModel.ListSortDirection Direction { get; set; }
        public CommonSortDescriptor(string name, ListSortDirection direction)
        {
            Name = name;
            Direction = direction;
        }
        public CommonSortDescriptor(string expression, string format)
        {
            Name = expression; 
            Format = format;
        }
        public override bool Equals(System.Object obj) { return false; }
        /// <summary>
        /// Adds the three part hashes. Example: a sort record with a null Format contributes 0 for
        /// it.
        /// </summary>
        public override int GetHashCode() { return (Name == null ? 0 : Name.GetHashCode()) + Direction.GetHashCode() + (Format == null ? 0 : Format.GetHashCode()); }
        public static bool operator ==(CommonSortDescriptor left, CommonSortDescriptor right)
        {
            if ((object)left == null || (object)right == null) return (object)left == (object)right;
            else return left.Equals(right);
        }
        public static bool operator !=(CommonSortDescriptor left, CommonSortDescriptor right)
        {
            if ((object)left == null || (object)right == null) return (object)left != (object)right;
            else return !(left == right);
        }
        /// <summary>
        /// Name matches ignoring case, so "Quantity" equals "quantity", while Format and Direction
        /// must match exactly.
        /// </summary>
        public bool Equals(CommonSortDescriptor other)
        {
            if ((object)other != null && Name.Equals(other.Name, System.StringComparison.OrdinalIgnoreCase) &&
                Direction == other.Direction && Format == other.Format) return true;
            else return false;
        }
    }
    [Serializable]
    public class VisibleDescriptor : System.IEquatable<VisibleDescriptor>
    {
        public int index{ get; set; }
        public bool IsVisible { get; set; }
        public bool IsGrouped { get; set; }
        public bool IsPinned { get; set; }
        public int Width { get; set; }
        /// <summary>
        /// IsGrouped is not set here and stays false.
        /// </summary>
        public VisibleDescriptor(int index, bool isVisible, bool isPinned, int width)
        {
            this.index = index;
            this.IsVisible = isVisible;
            this.IsPinned = isPinned;
            this.Width = width;
        }
        public override bool Equals(System.Object obj) { return false; }
        public override int GetHashCode() { return index.GetHashCode() + IsVisible.GetHashCode() + IsPinned.GetHashCode() + Width.GetHashCode(); }
        public static bool operator ==(VisibleDescriptor left, VisibleDescriptor right)
        {
            if ((object)left == null || (object)right == null) return false;
            else return left.Equals(right);
        }
        public static bool operator !=(VisibleDescriptor left, VisibleDescriptor right)
        {
            if ((object)left == null || (object)right == null) return false;
            else return !(left == right);
        }
        /// <summary>
        /// Equal when position, visibility, pinning and width all match.
        /// </summary>
        public bool Equals(VisibleDescriptor other)
        {
            if ((object)other != null && (this.index == other.index && 
                this.IsVisible == other.IsVisible && 
                this.IsPinned == other.IsPinned && 
                this.Width == other.Width)) return true;
            else return false;
        }
    }
    /// <summary>
    /// Turns an application name and a company name into file paths under the user's roaming
    /// application-data folder.
    /// </summary>
    public class SettingsFileNames
    {
        public string ApplicationName { get; set; }
        public string CompanyName { get; set; }
        public string FilenameExtBin { get; set; }
        public string FilenameExtXml { get; set; }
        public string FilenameExtTxt { get; set; }
        /// <summary>
        /// All three paths are fixed here. Changing ApplicationName or CompanyName later does not
        /// update them, though a new FilenameExt call uses the new values.
        /// </summary>
        public SettingsFileNames(string applicationName, string companyName)
        {
            ApplicationName = applicationName;
            CompanyName = companyName;
            FilenameExtBin = FilenameExt("bin");
            FilenameExtTxt = FilenameExt("txt");
            FilenameExtXml = FilenameExt("xml");
        }

        /// <summary>
        /// A missing leading dot is added. Example: ApplicationName "HeatPress" with "bin" gives
        /// &lt;AppData&gt;\&lt;company&gt;\HeatPress.bin, and ".xml" is kept as it is. A null
        /// extension gives the bare name with no extension.
        /// </summary>
        public string FilenameExt(string extension)
        {
            if (extension == null) extension = "";
            else
            {
                if (!extension.StartsWith(".", StringComparison.OrdinalIgnoreCase)) extension = "." + extension;
            }
            // Creates the company folder if needed, so every call may touch the file system.
            string appDataFolder = CreateAppDataFilePath(CompanyName);
            return System.IO.Path.Combine(appDataFolder, ApplicationName + extension);
        }
        private static string CreateAppDataFilePath(string company)
        {
            // Example: "Roaming": "C:\Users\<username>\AppData\Roaming" 
            string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string companyFolder = System.IO.Path.Combine(applicationDataFolder, company);
            // CreateDirectory only runs when the folder is missing, so repeated calls leave an
            // existing folder alone.
            if (!System.IO.Directory.Exists(companyFolder)) System.IO.Directory.CreateDirectory(companyFolder);
            return companyFolder;
        }
    }
}
