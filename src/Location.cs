namespace MinoLor
{
    public class Location
    {
        public string LocationName { get; set; }
        public string ArticleSku { get; set; }
        public string ArticleQuantity { get; set; }

        /// <summary>
        /// From the location size file, empty for a location that it does not list.
        /// </summary>
        public string SizeType => LocationSizeType.Get(LocationName);
    }
}
