/*
 * Converts objects to and from XML text with XmlSerializer, either in memory or through files.
 * Both public serialize methods go through XmlSerializeInternal, which checks its arguments,
 * indents the output and writes to a stream the caller owns. The typed deserializers return
 * default on empty input or a null encoding but let parse errors throw, while the untyped
 * Deserialize turns any failure into null.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

namespace NordaNix
{
    /// <summary>
    /// 类用于xml数据与实体类数据的转换
    /// </summary>
    public static class XMLHelper
    {

        /// <summary>
        /// Builds a serializer for the given runtime type and reads the string directly. Any
        /// exception, whether malformed XML, an unserializable type or a null string, is caught and
        /// becomes a null result.
        /// </summary>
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
            catch
            {
                return null;
            }
        }

        /// <summary>  
        /// 将一个对象序列化为XML字符串  
        /// </summary>  
        /// <param name="o">要序列化的对象</param>  
        /// <param name="encoding">编码方式</param>  
        /// <returns>序列化产生的XML字符串</returns>  
        public static string XmlSerialize(object o, Encoding encoding)
        {
            // A MemoryStream buffers the output so it can be read back. XmlWriter.Create leaves
            // the underlying stream open by default, so the stream can still be rewound after the
            // writer is closed.
            using (MemoryStream stream = new MemoryStream())
            {
                XmlSerializeInternal(stream, o, encoding);
                //按MemoryStream的实际长度进行读取  
                stream.Position = 0;
                // Decodes with the same encoding that was used for writing. StreamReader drops a
                // leading byte order mark, so it does not end up in the returned string.
                using (StreamReader reader = new StreamReader(stream, encoding))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>  
        /// 从XML字符串中反序列化对象  
        /// </summary>  
        /// <typeparam name="T">结果对象类型</typeparam>  
        /// <param name="s">包含对象的XML字符串</param>  
        /// <param name="encoding">编码方式</param>  
        /// <returns>反序列化得到的对象</returns>  
        public static T XmlDeserialize<T>(string s, Encoding encoding)
        {
            // A null or empty string, or a null encoding, gives default(T), which is null for
            // reference types, instead of an exception.
            if (string.IsNullOrEmpty(s))
                return default(T);

            if (encoding == null)
                return default(T);

            XmlSerializer mySerializer = new XmlSerializer(typeof(T));
            // The string is re-encoded to bytes and decoded with the same encoding. Malformed XML
            // makes Deserialize throw InvalidOperationException, which is not caught here.
            using (MemoryStream ms = new MemoryStream(encoding.GetBytes(s)))
            {
                using (StreamReader sr = new StreamReader(ms, encoding))
                {
                    return (T)mySerializer.Deserialize(sr);
                }
            }
        }

        /// <summary>  
        /// 将一个对象按XML序列化的方式写入到一个流  
        /// </summary>  
        /// <param name="stream">目标流</param>  
        /// <param name="o">要序列化的对象</param>  
        /// <param name="encoding">编码方式</param>  
        private static void XmlSerializeInternal(Stream stream, object o, Encoding encoding)
        {
            // Both argument checks throw a plain Exception before any bytes are written to the
            // stream.
            if (o == null)
                throw new Exception("无参数O");
            if (encoding == null)
                throw new Exception("encoding无参数");

            // The serializer is built from the object's runtime type, so a derived object is
            // written with its own members. Reading it back needs that same type.
            XmlSerializer serializer = new XmlSerializer(o.GetType());
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;//设置换行
            settings.NewLineChars = "\r\n";
            settings.Encoding = encoding;
            settings.IndentChars = " ";
            // Closing the writer flushes its buffered output into the stream, which callers rely
            // on when they read the stream afterwards.
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                serializer.Serialize(writer, o);
                writer.Close();
            }
        }

        /// <summary>  
        /// 将一个对象按XML序列化的方式写入到一个文件  
        /// </summary>  
        /// <param name="o">要序列化的对象</param>  
        /// <param name="path">保存文件路径</param>  
        /// <param name="encoding">编码方式</param>  
        public static void XmlSerializeToFile(object o, string path, Encoding encoding)
        {
            if (string.IsNullOrEmpty(path))
                throw new Exception("path无参数");
            // FileMode.Create overwrites an existing file, and the path check above runs before
            // the file is opened.
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                XmlSerializeInternal(file, o, encoding);
                file.Close();
            }
        }
        /// <summary>  
        /// 读入一个文件，并按XML的方式反序列化对象。  
        /// </summary>  
        /// <typeparam name="T">结果对象类型</typeparam>  
        /// <param name="path">文件路径</param>  
        /// <param name="encoding">编码方式</param>  
        /// <returns>反序列化得到的对象</returns>  
        public static T XmlDeserializeFromFile<T>(string path, Encoding encoding)
        {
            if (string.IsNullOrEmpty(path))
                return default(T);

            if (encoding == null)
                return default(T);

            // File.ReadAllText throws if the file is missing. The decoded text is then re-encoded
            // inside XmlDeserialize with the same encoding.
            string xml = File.ReadAllText(path, encoding);
            return XmlDeserialize<T>(xml, encoding);
        }


        /// <summary>
        /// Returns the file's raw text without parsing it, and returns string.Empty when the path
        /// or encoding is missing.
        /// </summary>
        public static string XmlDeserializeFromFile2String(string path, Encoding encoding)
        {
            if (string.IsNullOrEmpty(path))
                return string.Empty;

            if (encoding == null)
                return string.Empty;

            string xml = File.ReadAllText(path, encoding);
            return xml;
        }
    }
}
