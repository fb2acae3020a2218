/*
 * Shows an application icon with a one-item localized Quit menu in the notification area when
 * constructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Shadowsocks.Controller;
namespace Shadowsocks.View {
    public class MenuViewController {
        private NotifyIcon _notifyIcon;
        public MenuViewController(ShadowsocksController controller) {
            _notifyIcon = new NotifyIcon();
            _notifyIcon.Icon = SystemIcons.Application;
            _notifyIcon.ContextMenu = new ContextMenu(new MenuItem[] { new MenuItem(I18N.GetString("Quit"), new EventHandler(this.Quit_Click)) });
            _notifyIcon.Visible = true;
        }
        private void Quit_Click(object sender, EventArgs e) {
            // Hiding the icon before Application.Exit keeps it from lingering in the tray after
            // the message loops end.
            _notifyIcon.Visible = false;
            Application.Exit();
        }
    }
}
