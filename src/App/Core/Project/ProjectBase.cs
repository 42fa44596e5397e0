/*
 * Base for a project stored as a folder. Save writes the object's JSON to meta.json in
 * ProjectFolder, then calls OnSaving so a subclass can write its own files. Load sets the folder
 * and calls OnLoading. The protected helpers resolve, test and read files relative to
 * ProjectFolder.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace Keyboard_GAP.App.Core.Project
{
    public abstract class ProjectBase : ICloneable
    {
        protected ProjectBase()
        {

        }

        public virtual string Name { get; set; } = "Untitled";

        [JsonIgnore]
        public DirectoryInfo ProjectFolder { get; set; }

        /// <summary>
        /// ProjectFolder is set before OnLoading runs, so helpers such as LoadText resolve paths in
        /// the new folder.
        /// </summary>
        internal virtual void Load(DirectoryInfo folder)
        {
            ProjectFolder = folder;

            //  释放资源
            if (this is IDisposable disposable)
                disposable.Dispose();

            OnLoading();
        }

        protected abstract void OnSaving();

        protected abstract void OnLoading();

        /// <summary>
        /// Creates the folder on the first save. ProjectFolder is JsonIgnore, so meta.json holds
        /// only the other serialized properties, such as Name.
        /// </summary>
        public virtual void Save()
        {
            if (!ProjectFolder.Exists)
                ProjectFolder.Create();

            File.WriteAllText(GetFilePath("meta.json"), JsonConvert.SerializeObject(this));

            OnSaving();
        }

        public virtual void SaveAs(string folder)
        {
            ProjectFolder = new DirectoryInfo(folder);

            Save();
        }

        protected bool CheckFileExists(string fileName)
            => File.Exists(Path.Combine(ProjectFolder.FullName, fileName));

        protected string GetFilePath(string fileName)
            => Path.Combine(ProjectFolder.FullName, fileName);

        protected T LoadObject<T>(string fileName)
            => JsonConvert.DeserializeObject<T>(LoadText(fileName));

        protected string LoadText(string fileName)
            => File.ReadAllText(GetFilePath(fileName));

        /// <summary>
        /// Deep copy made by a JSON round trip into the runtime type. ProjectFolder is not
        /// serialized, so the copy starts with it null.
        /// </summary>
        public virtual object Clone()
        {
            var jsonText = JsonConvert.SerializeObject(this);

            return JsonConvert.DeserializeObject(jsonText, GetType());
        }

        protected class Payload
        {
            public Payload()
            {
            }

            public string Type { get; set; }

            public string Data { get; set; }
        }
    }
}
