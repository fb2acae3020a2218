/*
 * Starts the Windows Forms message loop with the login form as the main window. The static
 * controller fields stay null here.
 */
using System;
using System.Windows.Forms;
using Shadowsocks.Controller;
using Shadowsocks.View;
namespace Shadowsocks {
    public static class Program {
        public static ShadowsocksController _controller;
        public static MenuViewController _viewController;
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.Run(new LoginForm());
        }
    }
}
