// Stand-in for MouseKeyboardLibrary.KeyboardHook, a global (system-wide) keyboard hook that
// needs Windows. This one sees the key messages that reach this program, through a message
// filter, with the modifier keys held at the time.
using System;
using System.Windows.Forms;

namespace MouseKeyboardLibrary
{
    public class KeyboardHook : IMessageFilter
    {
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;

        public void Start()
        {
            Application.AddMessageFilter(this);
        }

        public void Stop()
        {
            Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            Keys key = (Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys;
            if ((m.LParam.ToInt64() & 0x20000000) != 0)
                key |= Keys.Alt; // the message's context code: Alt is held
            if ((m.Msg == 0x100 || m.Msg == 0x104) && KeyDown != null)
                KeyDown(this, new KeyEventArgs(key));
            else if ((m.Msg == 0x101 || m.Msg == 0x105) && KeyUp != null)
                KeyUp(this, new KeyEventArgs(key));
            else if (m.Msg == 0x102 && KeyPress != null)
                KeyPress(this, new KeyPressEventArgs((char)m.WParam.ToInt64()));
            return false;
        }
    }
}
