using System;
using System.IO;

namespace NOE__Widgets
{
    /// <summary>
    /// The screen's trace file: one timed line per call of add_trace, written only when the
    /// file's folder exists.
    /// </summary>
    public class NOETrace
    {
        private StreamWriter writer = null;

        public NOETrace(string path)
        {
            if (Directory.Exists(Path.GetDirectoryName(path)))
                writer = new StreamWriter(path, true) { AutoFlush = true };
        }

        public void add_trace(string line)
        {
            if (writer != null)
                lock (writer)
                    writer.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + line);
        }
    }
}
