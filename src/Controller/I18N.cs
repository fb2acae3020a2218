/*
 * Returns user-facing text in English or Chinese according to the current UI culture. A key
 * missing from the fixed table comes back as its own text.
 */
using System.Collections.Generic;
using System.Globalization;
namespace Shadowsocks.Controller {
    public static class I18N {
        /// <summary>
        /// Each value must hold two texts: English at index 0 and Chinese at index 1.
        /// </summary>
        private static readonly Dictionary<string, string[]> Strings = new Dictionary<string, string[]> {
            { "LoginFormName", new[] { "Login", "登录" } },
            { "LoginButton", new[] { "Login", "登录" } },
            { "LoginName", new[] { "Name", "用户名" } },
            { "LoginPwd", new[] { "Password", "密码" } },
            { "RememberPwd", new[] { "Remember Pwd", "记住密码" } },
            { "Logining", new[] { "Logging in...", "登录中..." } },
            { "InputPassword", new[] { "Input Password", "输入密码" } },
            { "OK", new[] { "OK", "确定" } },
            { "Cancel", new[] { "Cancel", "取消" } },
            { "Quit", new[] { "Quit", "退出" } },
        };
        public static string GetString(string key) {
            string[] texts;
            if(!Strings.TryGetValue(key, out texts)) {
                return key;
            }
            // A culture name such as "zh-CN" or "zh-TW" selects index 1, and any other name, such
            // as "en-US", selects 0.
            return texts[CultureInfo.CurrentUICulture.Name.StartsWith("zh") ? 1 : 0];
        }
    }
}
