// Stand-in for the NotifyIconExtension library: a tray icon that hands on to System.Windows.Forms.NotifyIcon.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NotifyIconExtension
{
    public class NotifyIconEx
    {
        public enum NotifyInfoFlags
        {
            Info = ToolTipIcon.Info
        }

        private NotifyIcon notifyIcon = new NotifyIcon();

        public event EventHandler DoubleClick
        {
            add { notifyIcon.DoubleClick += value; }
            remove { notifyIcon.DoubleClick -= value; }
        }

        public string Text
        {
            get { return notifyIcon.Text; }
            set { notifyIcon.Text = value; }
        }

        public Icon Icon
        {
            get { return notifyIcon.Icon; }
            set { notifyIcon.Icon = value; }
        }

        public bool Visible
        {
            get { return notifyIcon.Visible; }
            set { notifyIcon.Visible = value; }
        }

        public void ShowBalloon(string title, string text, NotifyInfoFlags type, int timeout)
        {
            notifyIcon.ShowBalloonTip(timeout, title, text, (ToolTipIcon)type);
        }

        /// <summary>
        /// Takes the icon out of the tray.
        /// </summary>
        public void Remove()
        {
            notifyIcon.Visible = false;
            notifyIcon.Dispose();
        }
    }
}
