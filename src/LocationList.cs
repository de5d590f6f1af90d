namespace MinoLor
{
    /// <summary>
    /// An owner-drawn list of locations: AllLocations holds what was fetched, Items what passes the
    /// size-type and name filters.
    /// </summary>
    public class LocationList : ListBox
    {
        public List<Location> AllLocations { get; } = new List<Location>();

        /// <summary>
        /// The size types switched on; with none on, every size type passes.
        /// </summary>
        public List<string> FiltrSizeType { get; set; } = new List<string>();

        public string FiltrLocationName { get; set; } = string.Empty;

        /// <summary>
        /// Replaces the locations of the previous refresh and filters them.
        /// </summary>
        public void AddLocations(List<Location> locations)
        {
            AllLocations.Clear();
            AllLocations.AddRange(locations);
            ApplyFilter();
        }

        public void ApplyFilter()
        {
            ListItem.Show(this, AllLocations.Where(location =>
                (FiltrSizeType.Count == 0 || FiltrSizeType.Contains(location.SizeType)) &&
                ListItem.Matches(location.LocationName, FiltrLocationName)));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
                return;

            // A location of the active article shows its quantity there, a free one its size type.
            Location location = (Location)Items[e.Index];
            string detail = string.IsNullOrEmpty(location.ArticleQuantity) ? location.SizeType : location.ArticleQuantity;
            ListItem.Draw(e, BackColor, ForeColor, location.LocationName, detail);
        }
    }
}
