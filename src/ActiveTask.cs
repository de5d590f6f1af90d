namespace MinoLor
{
    /// <summary>
    /// Holds one row of ActiveTaskQuery, every column as text, quantity included.
    /// </summary>
    public class ActiveTask
    {
        public string ArticleSku { get; set; }
        public string Quantity { get; set; }
        public string Drager { get; set; }
        public string ArticleName { get; set; }
    }
}
