/*
 * Maps host names to addresses read from hosts.txt in the current directory, through one shared
 * instance. A name with no entry resolves to itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace Shadowsocks.Model {
    public class HostMap {
        private static readonly HostMap instance = new HostMap();
        private Dictionary<string, string> map = new Dictionary<string, string>();
        public static HostMap Instance() {
            return instance;
        }
        public void LoadHostFile() {
            var newMap = new Dictionary<string, string>();
            if(File.Exists("hosts.txt")) {
                foreach(string line in File.ReadAllLines("hosts.txt")) {
                    string[] parts = line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    for(int i = 1; i < parts.Length; ++i) {
                        newMap[parts[i]] = parts[0];
                    }
                }
            }
            // Building into a new dictionary and swapping it in means a missing file leaves the
            // map empty.
            map = newMap;
        }
        public string Get(string name) {
            string address;
            return map.TryGetValue(name, out address) ? address : name;
        }
    }
}
