/*
 * Converts objects to and from XML text with XmlSerializer, building a new serializer for the
 * given type on every call. The string overload of Deserialize turns any failure into a null
 * result, while the Stream overload and Serializer let exceptions reach the caller.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class XmlUtil
    {
        /// <summary>
        /// 反序列化xml，构造实体结构 
        /// </summary>
        /// <param name="type"></param>
        /// <param name="xml">invoice的返回结果xml</param>
        /// <returns></returns>
        public static object Deserialize(Type type, string xml)
        {
            try
            {
                using (StringReader sr = new StringReader(xml))
                {
                    XmlSerializer xmldes = new XmlSerializer(type);
                    return xmldes.Deserialize(sr);
                }
            }
            catch (Exception e)
            {
                // Null stands for every failure, including malformed XML, XML that does not match
                // the type, and a null xml argument, which makes the StringReader constructor
                // throw. Callers must check for null, and cannot tell these cases apart.
                return null;
            }
        }

        public static object Deserialize(Type type, Stream stream)
        {
            // The stream is read from its current position and is not closed here, so the caller
            // keeps ownership of it.
            XmlSerializer xmldes = new XmlSerializer(type);
            return xmldes.Deserialize(stream);
        }

        /// <summary>
        /// 序列化为XML
        /// </summary>
        /// <param name="type"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string Serializer(Type type, object obj)
        {
            MemoryStream Stream = new MemoryStream();
            XmlSerializer xml = new XmlSerializer(type);
            try
            {
                //序列化对象  
                xml.Serialize(Stream, obj);
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            // Serialize leaves the stream position at the end of the written data. Without
            // rewinding to 0, ReadToEnd would return an empty string.
            Stream.Position = 0;
            StreamReader sr = new StreamReader(Stream);
            string str = sr.ReadToEnd();

            sr.Dispose();
            Stream.Dispose();

            return str;
        }
    }
}
