/*
 * Holds one server entry as Json.NET reads it from the configs list.
 */
namespace Shadowsocks.Model {
    public class Server {
        public string server;
        public int server_port;
        public string password;
        public string method;
        public string remarks;
    }
}
