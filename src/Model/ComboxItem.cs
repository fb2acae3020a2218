/*
 * Pairs display text with a value; ToString returns Text, so list controls show Text while Value
 * rides along.
 */
namespace Shadowsocks.Model {
    using System;
    using System.Windows.Forms;

   public class ComboxItem   {
        public string Text = "";
        public string Value = "";
        public ComboxItem(string _Text , string _Value) { 
            this.Text = _Text;
            this.Value = _Value;
        }
        override public String ToString() {
            return this.Text;
        }
    }
}
