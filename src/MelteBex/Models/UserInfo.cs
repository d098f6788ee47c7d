/*
 * Keeps the API key, email, password and save-password flag in one shared instance. The instance
 * is loaded lazily from a four-line text file under local application data. Every setter changes
 * one field and then rewrites the whole file.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace MelteBex.Models
{
    public class UserInfo
    {
        /// <summary>
        /// Reset replaces this instance, so code that still holds the old object keeps its old
        /// values.
        /// </summary>
        static UserInfo current;

        public string ApiKey { get; private set; }
        public string Email { get; private set; }
        public string Password { get; private set; }
        public bool SavePassword { get; private set; }

        static string FilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteBex", "UserInfo.txt"); }
        }

        public static UserInfo Get()
        {
            if (current == null)
            {
                current = new UserInfo();
                // With no file, every field keeps its default: null for the strings and false for
                // the flag.
                if (File.Exists(FilePath))
                {
                    // The file needs at least four lines, and the fourth must parse as a bool;
                    // otherwise this throws.
                    var lines = File.ReadAllLines(FilePath);
                    current.ApiKey = lines[0];
                    current.Email = lines[1];
                    current.Password = lines[2];
                    current.SavePassword = bool.Parse(lines[3]);
                }
            }
            return current;
        }

        public static Task Reset()
        {
            // A fresh instance saves as three empty lines and False. It reads back as empty
            // strings, which App still treats as having no API key.
            current = new UserInfo();
            return current.Save();
        }

        public Task SetApiKey(string apiKey)
        {
            ApiKey = apiKey;
            return Save();
        }

        public Task SetEmail(string email)
        {
            Email = email;
            return Save();
        }

        public Task SetPassword(string password)
        {
            Password = password;
            return Save();
        }

        public Task SetSavePassword(bool savePassword)
        {
            SavePassword = savePassword;
            return Save();
        }

        async Task Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (var writer = new StreamWriter(FilePath))
            {
                // The fields are written in the order that Get reads them. Null values become
                // empty lines, and the previous contents are overwritten, not appended.
                await writer.WriteAsync(string.Join("\n", ApiKey, Email, Password, SavePassword));
            }
        }
    }
}
