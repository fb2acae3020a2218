/*
 * Drives the login form end to end against a local Python login stub. LoginServer starts the stub
 * once for the class and points LOGIN_URL at it. InFreshFolder gives each test an empty working
 * directory, so files the form writes start absent. Login fills the fields, clicks the button,
 * pumps messages until the button is enabled again and returns the status label's text. Parallel
 * runs are disabled because the tests change process-wide state such as the working directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Shadowsocks;
using Shadowsocks.View;
using Shadowsocks.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LoginServer : IDisposable {
    private readonly Process server;
    public LoginServer() {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Binding to port 0 lets the operating system choose a free port, which is released here
        // so the stub can claim it.
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/login_server.py");
        server = Process.Start(new ProcessStartInfo("python3", script + " " + port) { UseShellExecute = false });
        Environment.SetEnvironmentVariable("LOGIN_URL", "http://127.0.0.1:" + port + "/vpn/v1/user/login?name=##name##&password=##pwd##");
        // Polls up to 100 times at 100 ms intervals, about ten seconds, until the stub accepts a
        // connection. If it never does, the constructor returns anyway.
        for(int i = 0; i < 100; ++i) {
            try {
                new TcpClient("127.0.0.1", port).Close();
                return;
            } catch(SocketException) {
                Thread.Sleep(100);
            }
        }
    }
    public void Dispose() {
        server.Kill();
    }
}

public class InFreshFolder : IDisposable {
    private readonly string previous = Directory.GetCurrentDirectory();
    public InFreshFolder() {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        // xUnit creates a new test class instance for each test, so each test runs in its own new
        // folder.
        Directory.SetCurrentDirectory(folder);
    }
    public virtual void Dispose() {
        Directory.SetCurrentDirectory(previous);
    }
}

public class LoginFormTests : InFreshFolder, IClassFixture<LoginServer> {
    private readonly LoginForm form = new LoginForm();

    public LoginFormTests(LoginServer server) {
        // Work posted to this synchronization context runs on the test thread when Login pumps
        // messages with Application.DoEvents.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
    }

    public override void Dispose() {
        form.Dispose();
        base.Dispose();
    }

    private string Login(string name, string pwd, bool remember) {
        form.Show();
        form.Controls["LoginNameText"].Text = name;
        form.Controls["LoginPwdText"].Text = pwd;
        ((CheckBox)form.Controls["RememberPwd"]).Checked = remember;
        ((Button)form.Controls["LoginButton"]).PerformClick();
        // Ends once LoginButton is enabled or 15 seconds pass, so it returns at once if the button
        // was never disabled.
        for(DateTime end = DateTime.Now.AddSeconds(15); !form.Controls["LoginButton"].Enabled && DateTime.Now < end; ) {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return form.Controls["LabelMsg"].Text;
    }

    [Fact]
    public void GoodLoginSavesConfigurationRemembersUserAndStartsClient() {
        Login("alice", "alice-pass", true);
        Configuration config = Configuration.Load();
        Assert.Equal("tokyo.vpn.example", config.configs[0].server);
        Assert.Equal("hk.vpn.example", config.configs[1].server);
        // The login must leave config.txt without the plain password even though the user asked to
        // remember it.
        Assert.DoesNotContain("alice-pass", File.ReadAllText("config.txt"));
        Assert.NotNull(Program._controller);
        Assert.False(form.Visible);
    }

    [Fact]
    public void WrongPasswordIsRefusedAndSavesNothing() {
        Assert.Equal("用户名或密码错误！", Login("alice", "wrong", true));
        Assert.False(File.Exists("gui-config.json"));
    }

    [Fact]
    public void EmptyFieldAsksForNameAndPassword() {
        Assert.Equal("请输入用户名或密码！", Login("alice", "", false));
    }

    [Fact]
    public void RememberedUserFillsTheFields() {
        // The first login, with remember set, must leave enough on disk for a fresh form to
        // prefill both fields.
        Login("bob", "bob-pass", true);
        using(var next = new LoginForm()) {
            next.Show();
            Assert.Equal("bob", next.Controls["LoginNameText"].Text);
            Assert.Equal("bob-pass", next.Controls["LoginPwdText"].Text);
        }
    }
}
