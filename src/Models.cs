namespace MinoLor
{
    public class ActiveTask
    {
        public string ArticleSku { get; set; }
        public string Quantity { get; set; }
        public string Drager { get; set; }
        public string ArticleName { get; set; }
    }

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

    public class Task
    {
        public string DragerNummer { get; set; }
        public string ArticleSku { get; set; }
        public string LocationName { get; set; }
    }
}
