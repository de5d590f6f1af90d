namespace MinoLor
{
    /// <summary>
    /// An owner-drawn list of tasks: AllTasks holds what was fetched, Items what passes TaskFiltr.
    /// </summary>
    public class TaskList : ListBox
    {
        public List<Task> AllTasks { get; } = new List<Task>();

        /// <summary>
        /// Matches the article number or the location name of a task.
        /// </summary>
        public string TaskFiltr { get; set; } = string.Empty;

        /// <summary>
        /// Replaces the tasks of the previous refresh and filters them.
        /// </summary>
        public void AddTasks(List<Task> tasks)
        {
            AllTasks.Clear();
            AllTasks.AddRange(tasks);
            ApplyFilter();
        }

        public void ApplyFilter()
        {
            ListItem.Show(this, AllTasks.Where(task =>
                ListItem.Matches(task.ArticleSku, TaskFiltr) || ListItem.Matches(task.LocationName, TaskFiltr)));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
                return;

            Task task = (Task)Items[e.Index];
            ListItem.Draw(e, BackColor, ForeColor, task.DragerNummer + "  " + task.ArticleSku, task.LocationName);
        }
    }
}
