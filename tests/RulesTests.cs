/*
 * Checks the model and controller rules without the UI: the encrypted configuration round trip,
 * rejection of text that is not a configuration, culture-based texts and hosts-file parsing.
 */
using System;
using System.Globalization;
using System.IO;
using Shadowsocks.Controller;
using Shadowsocks.Model;
using Xunit;

public class RulesTests : InFreshFolder {
    [Fact]
    public void ConfigurationSavedUnderPasswordLoadsOnlyWithThatPassword() {
        Configuration config = Configuration.Load("{\"configs\":[{\"server\":\"tokyo.vpn.example\"}],\"localPort\":1080}");
        try {
            Configuration.SetPassword("secret");
            Configuration.Save(config);
            // Under a password the file holds Base64 ciphertext, so the server name cannot appear
            // in it.
            Assert.DoesNotContain("tokyo", File.ReadAllText("gui-config.json"));
            Configuration.SetPassword(null);
            // Without a password, Load parses the Base64 text as JSON, which fails, so it returns
            // null.
            Assert.Null(Configuration.Load());
            Configuration.SetPassword("wrong");
            Assert.Null(Configuration.Load());
            Configuration.SetPassword("secret");
            Assert.Equal("tokyo.vpn.example", Configuration.Load().configs[0].server);
        } finally {
            // The password is static, so it is reset here so that later tests read plain files.
            Configuration.SetPassword(null);
        }
    }

    [Fact]
    public void AnswerThatIsNotAConfigurationThrows() {
        // "{}" parses but leaves configs null, which makes Load throw FormatException, while the
        // HTML fails inside the JSON parser itself.
        Assert.ThrowsAny<Exception>(() => Configuration.Load("{}"));
        Assert.ThrowsAny<Exception>(() => Configuration.Load("<html></html>"));
    }

    [Fact]
    public void TextsFollowTheUiCulture() {
        CultureInfo culture = CultureInfo.CurrentUICulture;
        try {
            // Switching the UI culture flips GetString between index 0 and index 1 of the same
            // entry.
            CultureInfo.CurrentUICulture = new CultureInfo("en-US");
            Assert.Equal("Remember Pwd", I18N.GetString("RememberPwd"));
            CultureInfo.CurrentUICulture = new CultureInfo("zh-CN");
            Assert.Equal("记住密码", I18N.GetString("RememberPwd"));
            Assert.Equal("NoSuchKey", I18N.GetString("NoSuchKey"));
        } finally {
            CultureInfo.CurrentUICulture = culture;
        }
    }

    [Fact]
    public void HostFileMapsNamesAndSkipsComments() {
        // The first line is entirely a comment, so tokyo.vpn.example gets no mapping.
        File.WriteAllText("hosts.txt", "# 10.0.0.9 tokyo.vpn.example\n10.0.0.1 hk.vpn.example # Hong Kong\n");
        HostMap.Instance().LoadHostFile();
        Assert.Equal("10.0.0.1", HostMap.Instance().Get("hk.vpn.example"));
        Assert.Equal("tokyo.vpn.example", HostMap.Instance().Get("tokyo.vpn.example"));
        // "Kong" sits after '#', so it is never mapped and comes back unchanged.
        Assert.Equal("Kong", HostMap.Instance().Get("Kong"));
        File.Delete("hosts.txt");
        // Reloading with no file replaces the map with an empty one, so the earlier hk entry is
        // gone.
        HostMap.Instance().LoadHostFile();
        Assert.Equal("hk.vpn.example", HostMap.Instance().Get("hk.vpn.example"));
    }
}
