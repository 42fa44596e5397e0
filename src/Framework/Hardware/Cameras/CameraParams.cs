/*
 * Base camera settings, made of a brand plus a raw settings string, cloned by a JSON round trip.
 */
using System;
using Newtonsoft.Json;

namespace Keyboard_GAP.Framework.Hardware.Cameras
{
    public class CameraParams : ICloneable
    {
        public virtual Brand Brand { get; set; }

        public virtual string Raw { get; set; }

        /// <summary>
        ///     序列化后再反序列化得到的结果
        /// </summary>
        /// <returns>该对象的克隆拷贝</returns>
        public virtual object Clone()
        {
            // GetType() keeps the runtime subtype, so cloning a HikCameraParams yields a
            // HikCameraParams.
            return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(this), GetType());
        }
    }
}
