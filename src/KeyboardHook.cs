namespace MinoLor
{
    public class KeyPressedEventArgs : EventArgs
    {
        public Keys Key { get; }

        public KeyPressedEventArgs(Keys key)
        {
            Key = key;
        }
    }

    /// <summary>
    /// Raises KeyPressed for each key pressed in the program, whichever of its controls has the
    /// focus, until it is disposed.
    /// </summary>
    public class KeyboardHook : IMessageFilter, IDisposable
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        public event EventHandler<KeyPressedEventArgs> KeyPressed;

        public KeyboardHook()
        {
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
                KeyPressed?.Invoke(this, new KeyPressedEventArgs((Keys)m.WParam.ToInt64()));

            // The key still goes on to the control that has the focus.
            return false;
        }

        public void Dispose()
        {
            Application.RemoveMessageFilter(this);
        }
    }
}
