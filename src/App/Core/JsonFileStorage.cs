using Newtonsoft.Json;
using System.IO;

namespace Keyboard_GAP.App.Core
{
    /// <summary>
    /// Keeps objects as JSON files named name + ".json" under FolderPath.
    /// </summary>
    public class JsonFileStorage
    {
        public string FolderPath { get; set; }

        private string GetFilePath(string name) => Path.Combine(FolderPath, name + ".json");

        /// <summary>
        /// A missing file gives the default of T.
        /// </summary>
        public T Fetch<T>(string name)
        {
            var file = GetFilePath(name);
            if (!File.Exists(file)) return default;
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(file));
        }

        public void Save<T>(string name, T value)
        {
            Directory.CreateDirectory(FolderPath);
            File.WriteAllText(GetFilePath(name), JsonConvert.SerializeObject(value, Formatting.Indented));
        }
    }
}
