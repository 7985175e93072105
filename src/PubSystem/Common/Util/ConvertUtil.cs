/*
 * Copies property values by name from any object into a new TypeDto built with its parameterless
 * constructor, using reflection.
 */
using System;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// ConvertUtil
    /// </summary>
    public class ConvertUtil
    {
        /// <summary>
        /// ToDto
        /// </summary>
        /// <typeparam name="TypeDto">TypeDto</typeparam>
        /// <param name="ext">ext</param>
        /// <returns></returns>
        public static object ToDto<TypeDto>(object ext)
        {
            System.Type extType = ext.GetType();
            TypeDto dto = Activator.CreateInstance<TypeDto>();
            foreach (System.Reflection.PropertyInfo info in dto.GetType().GetProperties())
            {
                // Each TypeDto property must exist on the source with a getter and a compatible
                // type; if one is missing, GetProperty returns null and this line throws
                // NullReferenceException.
                info.SetValue(dto, extType.GetProperty(info.Name).GetValue(ext, null), null);
            }
            return dto;
        }
    }
}
