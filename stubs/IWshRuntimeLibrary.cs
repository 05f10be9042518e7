// Stand-in for IWshRuntimeLibrary, the Windows Script Host object model. Only Internet
// shortcuts are made: Save writes the .url file that Favorites.getUrl reads.
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShell_Class
    {
        object CreateShortcut(string PathLink);
    }

    public class IWshShell_ClassClass : IWshShell_Class
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshURLShortcut(PathLink);
        }
    }

    public interface IWshURLShortcut
    {
        string TargetPath { get; set; }
        void Save();
    }

    class WshURLShortcut : IWshURLShortcut
    {
        private readonly string path;

        public WshURLShortcut(string path)
        {
            this.path = path;
        }

        public string TargetPath { get; set; }

        public void Save()
        {
            File.WriteAllText(path, "[InternetShortcut]\r\nURL=" + TargetPath + "\r\nModified=" + DateTime.Now.ToFileTime().ToString("X") + "\r\n");
        }
    }
}
