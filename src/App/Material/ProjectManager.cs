/*
 * Singleton manager for GapMaterial projects stored under Data/Keyboards in the working directory.
 * GetProjectList hands the base class a mapping that turns each project directory into a
 * ProjectInfo. That ProjectInfo carries the directory's name, its last write time, and the
 * ReplaceMaterialList read from the directory's meta.json.
 */
using Keyboard_GAP.App.Core.Project;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace Keyboard_GAP.App.Material
{
    public class ProjectManager : ProjectManager<GapMaterial>
    {
        public static ProjectManager Instance { get; } = new ProjectManager();

        public ProjectManager() : base()
        {
            // The working directory is read once here, so the static Instance keeps whatever
            // folder was current when it was created.
            Folder = Path.Combine(Environment.CurrentDirectory, "Data", "Keyboards");
        }

        public List<ProjectInfo> GetProjectList()
        {
            return this.GetProjectList(directoryInfo => new ProjectInfo
            {
                Name = directoryInfo.Name,
                LastWriteTime = directoryInfo.LastWriteTime,
                ReplaceMaterialList = GetReplaceMaterialList(directoryInfo.FullName)
            });
        }
        /// <summary>
        /// 获取指定目录中的meta.json文件中的ReplaceMaterialList属性值
        /// </summary>
        /// <param name="directoryPath">目录路径</param>
        /// <returns>ReplaceMaterialList属性值，如果文件不存在则返回null</returns>
        private BindingList<string> GetReplaceMaterialList(string directoryPath)
        {
            string filePath = Path.Combine(directoryPath, "meta.json");

            if (File.Exists(filePath))
            {
                string json = File.ReadAllText(filePath);
                // The whole file is deserialized as a GapMaterial just to read one property. A
                // JSON null yields null through the ?. operator, while malformed JSON throws.
                var obj = JsonConvert.DeserializeObject<GapMaterial>(json);
                return obj?.ReplaceMaterialList;
            }

            return null;
        }
    }
}
