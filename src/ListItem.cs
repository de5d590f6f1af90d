namespace MinoLor
{
    /// <summary>
    /// What LocationList and TaskList share: the text filter, the filling of Items and the drawing of
    /// one item.
    /// </summary>
    internal static class ListItem
    {
        /// <summary>
        /// A null or empty filter matches everything. A null value counts as empty, so it matches
        /// no other filter. Case is ignored, ordinally.
        /// </summary>
        public static bool Matches(string value, string filter)
        {
            return string.IsNullOrEmpty(filter) ||
                   (value ?? string.Empty).IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static void Show<T>(ListBox list, IEnumerable<T> items)
        {
            // BeginUpdate and EndUpdate keep the list from repainting after each added item.
            list.BeginUpdate();
            list.Items.Clear();
            foreach (T item in items)
                list.Items.Add(item);
            list.EndUpdate();
        }

        public static void Draw(DrawItemEventArgs e, Color backColor, Color foreColor, string text, string detail)
        {
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            // A selected item gets a fixed dark grey in place of the list's back colour.
            using (var background = new SolidBrush(selected ? Color.FromArgb(76, 76, 76) : backColor))
                e.Graphics.FillRectangle(background, e.Bounds);

            // Both texts use the same bounds: the text on the left, cut with an ellipsis, and the
            // detail on the right.
            TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, foreColor,
                                  TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, detail, e.Font, e.Bounds, SystemColors.ControlDark,
                                  TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
    }
}
