/*
 * Signs a user in through an HTTP endpoint and, on success, saves the returned text as the
 * configuration, then starts the controller and menu. On load, credentials saved earlier in
 * config.txt are decrypted for the current Windows user and prefilled. Clicking login sends an
 * asynchronous request and keeps the button disabled until the completion handler runs. That
 * handler treats an empty body as rejected credentials and restores the button in every failure
 * path.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using Shadowsocks.Controller;
using Shadowsocks.Model;
using Shadowsocks.Util;
namespace Shadowsocks.View {
    public partial class LoginForm:Form {
        /// <summary>
        /// The template carries ##name## and ##pwd## placeholders; a LOGIN_URL environment
        /// variable, when set, replaces the built-in template.
        /// </summary>
        private static readonly String LoginUrl = Environment.GetEnvironmentVariable("LOGIN_URL") ?? "http://203.0.113.25:8080/vpn/v1/user/login?name=##name##&password=##pwd##";
        public LoginForm() {
            this.InitializeComponent(); 
        }
        void LoginForm_Load(object sender,EventArgs e) {
            string fileContent = "";
            try {
                // A missing file, failed decryption or content without '&' throws and leaves both
                // boxes empty.
                fileContent = System.Text.Encoding.UTF8.GetString(ProtectedData.Unprotect(File.ReadAllBytes("config.txt"),null,DataProtectionScope.CurrentUser));
                string loginName = fileContent.Split('&')[0];
                // The saved text is "name&password"; splitting into at most two parts keeps any
                // '&' inside the password, so "bob&a&b" gives name "bob" and password "a&b".
                string loginPwd = fileContent.Split(new char[]{'&'},2)[1];
                this.LoginNameText.Text = loginName;
                this.LoginPwdText.Text = loginPwd;
            } catch(Exception ex) {
                Console.WriteLine(ex);
            }
            // fileContent stays empty when loading failed, so the logged length is 0 in that case.
            Logging.Info("configContent"+fileContent.Length);
            // Runs after the prefill so localized labels replace the designer defaults.
            this.UpdateTexts();
        }
        private void UpdateTexts() {
            this.Text = I18N.GetString("LoginFormName");
            this.LoginButton.Text = I18N.GetString("LoginButton");
            this.LoginName.Text = I18N.GetString("LoginName");
            this.LoginPwd.Text = I18N.GetString("LoginPwd");
            this.RememberPwd.Text = I18N.GetString("RememberPwd");
        }
        void LoginButton_Click(object sender,EventArgs e) {
            // Both boxes must be non-empty; otherwise only a message is shown and no request is
            // sent.
            if(this.LoginNameText.TextLength>0&&this.LoginPwdText.TextLength>0) {
                this.LoginButton.Text=I18N.GetString("Logining");
                this.LoginButton.Enabled=false;
                try {
                    WebClient http = new WebClient();
                    http.Encoding = System.Text.Encoding.UTF8;
                    http.Headers.Add("User-Agent", "Mozilla/5.0 (Windows NT 5.1) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/35.0.3319.102 Safari/537.36");
                    // A null proxy makes the request go direct rather than through a configured
                    // proxy.
                    http.Proxy=null;
                    http.DownloadStringCompleted+=new DownloadStringCompletedEventHandler(this.http_DownloadStringCompleted);
                    // Both values are percent-escaped before substitution so characters such as
                    // '&' or '=' cannot break the query; "a b" becomes "a%20b".
                    String url = LoginUrl.Replace("##name##",Uri.EscapeDataString(this.LoginNameText.Text)).Replace("##pwd##",Uri.EscapeDataString(this.LoginPwdText.Text));
                    // A random number is appended so each request URL differs.
                    url = url+"&rnd="+Utils.RandUInt32().ToString();
                    // Returns at once; the outcome arrives in http_DownloadStringCompleted, which
                    // re-enables the button.
                    http.DownloadStringAsync(new Uri(url)); 
                } catch(Exception) {
                    this.LabelMsg.Text = "登陆错误！"; 
                    this.LoginButton.Text=I18N.GetString("LoginButton");
                    this.LoginButton.Enabled=true;
                }
            } else {
                this.LabelMsg.Text = "请输入用户名或密码！";
            }
        }

        private void http_DownloadStringCompleted(object sender,DownloadStringCompletedEventArgs e) {
            try {
                // Reading Result throws when the request failed or was cancelled, which falls to
                // the catch below.
                String response = e.Result; 
                Logging.Info("response"+response.Length);
                if(response=="") {
                    this.LabelMsg.Text = "用户名或密码错误！"; 
                    this.LoginButton.Text=I18N.GetString("LoginButton");
                    this.LoginButton.Enabled=true;
                }else {
                    //是否记住密码
                    if(RememberPwd.Checked) {  
                        FileStream objfile=new FileStream("config.txt", FileMode.Create);
                        //写字节
                        Byte[] buffer=ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(LoginNameText.Text+"&"+LoginPwdText.Text),null,DataProtectionScope.CurrentUser);
                        objfile.Write(buffer,0,buffer.Length);
                        objfile.Flush();
                        objfile.Close();
                    }  

                    //如果认证成功则进行获取配置文件
                    this.LabelMsg.Text = ""; 
                    Logging.Info("response"+response.Length);

                    //另存
                    Configuration configuration = Configuration.Load(response);
                    Configuration.Save(configuration);
                    Logging.Info("========>" + "下载配置文件成功"); 
                    this.LoginButton.Text=I18N.GetString("LoginButton");
                    this.LoginButton.Enabled=true;
                    int retryCount=0;
                    // While the saved configuration loads as null, the user is prompted for a
                    // password up to five times; a cancelled prompt or a sixth null load returns
                    // with the form still shown and nothing started.
                    while(Configuration.Load()==null) {
                        Logging.Info("Configuration.Load()====>>" );
                        if(retryCount>=5) return;
                        using(var box=new InputPassword()) {
                            if(box.ShowDialog()==DialogResult.OK) {
                                Configuration.SetPassword(box.password);
                            } else {
                                return;
                            }
                        }
                        ++retryCount;
                    }
                    // The controller must exist before the menu controller that takes it; Start
                    // runs last, then the form is hidden rather than closed.
                    Program._controller=new ShadowsocksController();
                    HostMap.Instance().LoadHostFile();
                    Program._viewController = new MenuViewController(Program._controller);
                    Program._controller.Start();
                    this.Hide();
                }
            } catch(Exception ex) {
                this.LabelMsg.Text = "登陆错误！";
                Logging.Info("登陆出错误"+ex.ToString());
                this.LoginButton.Text=I18N.GetString("LoginButton");
                this.LoginButton.Enabled=true;
            }
        }
    }
}
