/*
 * Manages projects of type T as subfolders of Folder; a subfolder counts as a project when it
 * holds meta.json. LoadProject deserializes that file and calls Load so the project can read its
 * own files. NewProject only builds an object in memory, and nothing is written until Save.
 * Listing, existence checks and deletion all use the same Folder/name layout.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Keyboard_GAP.App.Core.Project
{
    /// <summary>
    /// 项目管理类
    /// </summary>
    public abstract class ProjectManager<T> where T : ProjectBase, new()
    {
        /// <summary>
        /// Throws FileNotFoundException when Folder/name/meta.json is absent; the folder handed to
        /// Load is that file's directory.
        /// </summary>
        public virtual T LoadProject(string name)
        {
            var file = new FileInfo(Path.Combine(Folder, name, "meta.json"));

            if (!file.Exists)            
                throw new FileNotFoundException();

            var result = JsonConvert.DeserializeObject<T>(File.ReadAllText(file.FullName));
            result.Load(file.Directory);
            return result;
        }

        /// <summary>
        /// Nothing is created on disk here; the folder appears on the first Save.
        /// </summary>
        public virtual T NewProject(string name = "Untitled")
        {
            var result = new T();
            result.Name = name;
            result.ProjectFolder = GetProjectFolder(name);
            return result;
        }

        public DirectoryInfo GetProjectFolder(string name)
            => new DirectoryInfo(Path.Combine(Folder, name));

        /// <summary>
        /// 获取项目列表
        /// </summary>
        protected virtual List<TItem> GetProjectList<TItem>(Func<DirectoryInfo, TItem> func)
        {
            // Folder is created first, so a missing root yields an empty list. func runs for every
            // subdirectory, whether or not it holds meta.json.
            var result = new List<TItem>();

            var folder = new DirectoryInfo(Folder);

            folder.Create();

            foreach (var item in folder.GetDirectories())
                result.Add(func(item));

            return result;
        }

        /// <summary>
        /// Returns false without touching the disk unless meta.json exists; otherwise the whole
        /// project folder is deleted recursively.
        /// </summary>
        public virtual bool DeleteProject(string name)
        {
            var file = new FileInfo(Path.Combine(Folder, name, "meta.json"));

            if (!file.Exists)
                return false;

            file.Directory?.Delete(true);
            return true;
        }

        protected bool CheckFileExists(string fileName)
            => File.Exists(GetFileName(fileName));

        protected string GetFileName(string fileName) 
            => Path.Combine(Folder, fileName);

        /// <summary>
        /// 项目文件夹
        /// </summary>
        public string Folder { get; set; } = Path.Combine(Environment.CurrentDirectory, "Project");

        /// <summary>
        /// Names every subdirectory, including ones that lack meta.json.
        /// </summary>
        public virtual string[] GetProjectNames()
        {
            var result = new List<string>();
            var folder = new DirectoryInfo(Folder);

            foreach (var dir in folder.GetDirectories())
                result.Add(dir.Name);

            return result.ToArray();
        }

        /// <summary>
        /// 是否存在Project
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual bool Exist(string name)
        {
            return System.IO.File.Exists(System.IO.Path.Combine(Folder, name, "meta.json"));
        }
    }
}
