namespace MinoLor
{
    /// <summary>
    /// Holds one row of TaskListQuery, every column as text.
    /// </summary>
    public class Task
    {
        public string DragerNummer { get; set; }
        public string ArticleSku { get; set; }
        public string LocationName { get; set; }
    }
}
