// Stand-in for the VPN client's proxy engine, which is not rebuilt here: it loads the configuration and logs what it would start.
using Shadowsocks.Model;
namespace Shadowsocks.Controller {
    public class ShadowsocksController {
        private Configuration _config;
        public ShadowsocksController() {
            _config = Configuration.Load();
        }
        public void Start() {
            Server server = _config.configs[_config.index];
            Logging.Info("ShadowsocksController started: local port " + _config.localPort + ", server " + HostMap.Instance().Get(server.server) + ":" + server.server_port);
        }
    }
}
