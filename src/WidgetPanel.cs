namespace MinoLor
{
    /// <summary>
    /// A panel that draws its Title in the space that its top padding leaves above the controls.
    /// </summary>
    public class WidgetPanel : Panel
    {
        private string _Title = string.Empty;

        public string Title
        {
            get { return _Title; }
            set
            {
                _Title = value;
                Invalidate();
            }
        }

        public WidgetPanel()
        {
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // One line, centred in the top padding; anything past the first line is clipped.
            int lineHeight = Font.Height;
            var titleBounds = new Rectangle(Padding.Left, (Padding.Top - lineHeight) / 2,
                                            Width - Padding.Horizontal, lineHeight);
            TextRenderer.DrawText(e.Graphics, Title, Font, titleBounds, ForeColor,
                                  TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.EndEllipsis);
        }
    }
}
