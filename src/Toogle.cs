namespace MinoLor
{
    /// <summary>
    /// A button that is switched on and off by each click; a bar along its bottom shows it is on.
    /// </summary>
    public class Toogle : Button
    {
        private bool _Value;

        public bool Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Flipped before the Click handlers run, so they read the new value.
            Value = !Value;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            if (Value)
                pevent.Graphics.FillRectangle(Brushes.DodgerBlue, 0, Height - 4, Width, 4);
        }
    }
}
