/*
 * Keeps the server list, the selected index and the local port, and moves them as JSON to and from
 * gui-config.json in the current directory. After SetPassword gives a non-null password, Save
 * encrypts the JSON with AES and stores it as Base64, and the parameterless Load reverses this.
 * Both calls must therefore run under the same static password, which is shared by the whole
 * process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
namespace Shadowsocks.Model {
    public class Configuration {
        private const string CONFIG_FILE = "gui-config.json";
        private static string password;
        public List<Server> configs;
        public int index;
        public int localPort;
        public static void SetPassword(string pwd) {
            password = pwd;
        }
        public static Configuration Load(string json) {
            Configuration config = JsonConvert.DeserializeObject<Configuration>(json);
            if(config == null || config.configs == null) {
                throw new FormatException("not a configuration");
            }
            return config;
        }
        public static Configuration Load() {
            try {
                string text = File.ReadAllText(CONFIG_FILE);
                if(password != null) {
                    byte[] data = Convert.FromBase64String(text);
                    text = Encoding.UTF8.GetString(Crypt(false).TransformFinalBlock(data, 0, data.Length));
                }
                return Load(text);
            } catch(Exception) {
                return null;
            }
        }
        public static void Save(Configuration config) {
            string text = JsonConvert.SerializeObject(config, Formatting.Indented);
            if(password != null) {
                byte[] data = Encoding.UTF8.GetBytes(text);
                text = Convert.ToBase64String(Crypt(true).TransformFinalBlock(data, 0, data.Length));
            }
            File.WriteAllText(CONFIG_FILE, text);
        }
        private static ICryptoTransform Crypt(bool encrypt) {
            // The salt is the file name and the iteration count is fixed, so one password always
            // derives the same key and IV, and that lets Load undo Save.
            using(var key = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes(CONFIG_FILE), 1000)) {
                Aes aes = Aes.Create();
                aes.Key = key.GetBytes(32);
                // Consecutive GetBytes calls continue one output stream, so the IV is bytes 32 to
                // 47 and differs from the key.
                aes.IV = key.GetBytes(16);
                return encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
            }
        }
    }
}
