/*
 * Keeps two password hashes, a normal one and an admin one, in a file encrypted with one fixed
 * key. The static constructor runs once, before first use. On a first run it seeds default hashes
 * and writes the file; otherwise it reads, decrypts and parses that file. The check methods hash
 * the given password and compare it with the stored hash. The setters need the current admin
 * password, change one hash in memory and then rewrite the whole file through Save.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Text;

namespace Keyboard_GAP.Framework.Authorization
{
    using System.Data;
    using System.Reflection.Emit;

    static class PasswordManager
    {

        /// <summary>
        /// The whole object is serialized to JSON, then encrypted; both hashes are always written
        /// together.
        /// </summary>
        private class KeyStorage
        {

            /// <summary>
            /// 普通密码的 Hash 值
            /// </summary>
            public string NormalKeyHash { get; set; }

            /// <summary>
            /// 管理员密码的 Hash 值
            /// </summary>
            public string AdminKeyHash { get; set; }
        }




        /// <summary>
        /// 密码文件的路径
        /// </summary>
        private static string PasswordStorageFile { get; }

        /// <summary>
        /// The same key is used to encrypt in Save and to decrypt in the constructor, so changing
        /// it makes an existing file unreadable.
        /// </summary>
        private static string Key { get; }

        /// <summary>
        /// 实际存储的值
        /// </summary>
        private static KeyStorage KeyStorageData { get; }

        static PasswordManager()
        {
            Key = "<ENCRYPTION_KEY_PLACEHOLDER>";

            // The path depends on the process working directory at startup.
            PasswordStorageFile = System.IO.Path.Combine(System.Environment.CurrentDirectory, "keys.bin");

            

            if (!System.IO.File.Exists(PasswordStorageFile))
            {
                // 初始化密码
                KeyStorageData = new KeyStorage()
                {
                    NormalKeyHash = CryptTools.HashPassword("123123"),
                    AdminKeyHash = CryptTools.HashPassword("123123123"),
                };

                // KeyStorageData must already be set, since Save serializes it; the file's
                // presence sends later runs to the else branch.
                Save();
            }
            else
            {
                // 读取密码
                var EncryptedKeys = System.IO.File.ReadAllBytes(PasswordStorageFile);

                // This reverses Save: decrypt the bytes, decode them as UTF-8, then deserialize
                // the JSON.
                KeyStorageData = JsonConvert.DeserializeObject<KeyStorage>(Encoding.UTF8.GetString(CryptTools.Decrypt(EncryptedKeys, Key)));
            }
        }

        private static void Save()
        {
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.Environment.CurrentDirectory, "Config"));

            var JsonString = JsonConvert.SerializeObject(KeyStorageData);


            System.IO.File.WriteAllBytes(PasswordStorageFile, CryptTools.Encrypt(Encoding.UTF8.GetBytes(JsonString), Key));
        }

        /// <summary>
        /// 检查一个密码是否是“普通权限”的密码
        /// </summary>
        public static bool CheckNormal(string key)
        {
            // A match needs HashPassword to return the same string for the same input.
            return KeyStorageData.NormalKeyHash == CryptTools.HashPassword(key);
        }

        /// <summary>
        /// 检查一个密码是否是“管理权限”的密码
        /// </summary>
        public static bool CheckAdmin(string key)
        {
            return KeyStorageData.AdminKeyHash == CryptTools.HashPassword(key);
        }

        /// <summary>
        /// 设置“普通权限”的密码
        /// </summary>
        public static bool SetNormalKey(string adminKey, string newNormalKey)
        {
            // Both setters require the current admin password, and on failure they return false
            // with nothing changed.
            if (! CheckAdmin(adminKey)) return false;

            KeyStorageData.NormalKeyHash = CryptTools.HashPassword(newNormalKey);

            // The change is written to disk at once.
            Save();

            return true;
        }

        public static bool SetAdminKey(string adminKey, string newAdminKey)
        {
            if (!CheckAdmin(adminKey)) return false;

            KeyStorageData.AdminKeyHash = CryptTools.HashPassword(newAdminKey);

            Save();

            return true;
        }

    }
}
