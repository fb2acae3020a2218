/*
 * Asks for a password in a modal dialog with localized texts. OK copies the typed text into
 * password and closes the dialog with DialogResult.OK, while Cancel leaves password null.
 */
using System;
using System.Windows.Forms;
using Shadowsocks.Controller;
namespace Shadowsocks.View {
    public partial class InputPassword:Form {
        public string password;
        public InputPassword() {
            this.InitializeComponent();
            this.Text = I18N.GetString("InputPassword");
            this.ButtonOK.Text = I18N.GetString("OK");
            this.ButtonCancel.Text = I18N.GetString("Cancel");
        }
        void ButtonOK_Click(object sender,EventArgs e) {
            this.password = this.PasswordText.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
