using System;
using System.IO;
using System.Text;

namespace Browser.Net.MyClass
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public class FileControl
    {
        /// <summary>
        /// 把网页的文本写入文件，用与读取时相同的 GB2312 编码
        /// </summary>
        public static void Write(string path, string text)
        {
            StreamWriter sw = new StreamWriter(path, false, Encoding.GetEncoding("GB2312"));
            sw.Write(text);
            sw.Close();
        }
    }
}
