/*
 * Writes a message to standard output, prefixed with the local time to the second.
 */
using System;
namespace Shadowsocks.Controller {
    public static class Logging {
        public static void Info(string message) {
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message);
        }
    }
}
