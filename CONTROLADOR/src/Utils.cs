/*
 * Static helpers used across the program. They format a uint value as a short text with a unit
 * suffix and run delegates on the form's thread. They also save and load objects as XML files,
 * read typed values from XmlDocument nodes with a fallback default, and test whether a directory
 * accepts new files. They keep no state other than the flag that disables delegate calls.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace CONTROLADOR
{
    public static class Utils
    {
        /// <summary>
        /// While true, SynchronizedInvoke drops every action without running it, so updates such as
        /// the TCP status label are skipped.
        /// </summary>
        public static bool desativaDelegates = false;

        /// <summary>
        /// Ranges are checked from the top down. For example, 2500 gives "2.5MR", 150 gives "150kR"
        /// and 99 gives "INF", and any value above Constantes.IR_RMAX_MAX gives "SUP" before the
        /// other checks. "F1" formats with the current culture, so the decimal separator may be a
        /// comma.
        /// </summary>
        public static string RIR2string(uint r)
        {
            if (r > Constantes.IR_RMAX_MAX)
            {
                return "SUP";
            }
                

            if (r >= 1000000)
            {
                return (r/1000000.0).ToString("F1") + "GR";
            }

            if (r >= 1000)
            {
                return (r / 1000.0).ToString("F1") + "MR";
            }

            if (r >= 100)
            {
                return r.ToString("F0") + "kR";
            }

            return "INF";
        }
        /// <summary>
        /// Invoke is synchronous, so a worker thread blocks until the UI thread has run the action;
        /// that is why desconectar keeps handling window messages while it waits for the connection
        /// thread.
        /// </summary>
        public static void SynchronizedInvoke(System.ComponentModel.ISynchronizeInvoke sync, Action action)
        {
            if(desativaDelegates)
            {
                return;
            }
            // If the invoke isn't required, then invoke here and get out.
            if (!sync.InvokeRequired)
            {
                action();
                return;
            }
            // Marshal to the required context.
            sync.Invoke(action, new object[] { });
        }
        /// <summary>
        /// With append false the file is replaced. The writer is closed in finally even if
        /// Serialize throws, and the exception still reaches the caller.
        /// </summary>
        public static void WriteToXmlFile<T>(string filePath, T objectToWrite, bool append = false) where T : new()
        {
            TextWriter writer = null;
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                writer = new StreamWriter(filePath, append);
                serializer.Serialize(writer, objectToWrite);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// A missing file or malformed XML throws to the caller; the reader is closed either way.
        /// </summary>
        public static T ReadFromXmlFile<T>(string filePath) where T : new()
        {
            TextReader reader = null;
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                reader = new StreamReader(filePath);
                return (T)serializer.Deserialize(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// The default is used only when the XPath matches no node. If nodes exist but index is
        /// past the end, or the text is not a number in Int16 range (for example "40000"), an
        /// exception is thrown. The XMLextrai methods below follow the same rule.
        /// </summary>
        public static short XMLextraiInt(System.Xml.XmlDocument doc, string node, int index, short vdefault)
        {
            if (doc.SelectSingleNode(node) != null)
            {
                return System.Convert.ToInt16(doc.SelectNodes(node)[index].InnerText);
            }
            else
            {
                return vdefault;
            }
        }

        public static uint XMLextraiUInt(System.Xml.XmlDocument doc, string node, int index, uint vdefault)
        {
            if (doc.SelectSingleNode(node) != null)
            {
                return System.Convert.ToUInt32(doc.SelectNodes(node)[index].InnerText);
            }
            else
            {
                return vdefault;
            }
        }

        public static byte XMLextraiByte(XmlDocument doc, string node, int index, byte vdefault)
        {
            if (doc.SelectSingleNode(node) != null)
            {
                return System.Convert.ToByte(doc.SelectNodes(node)[index].InnerText);
            }
            else
            {
                return vdefault;
            }
        }

        public static double XMLextraiDouble(XmlDocument doc, string node, int index, double vdefault)
        {
            if (doc.SelectSingleNode(node) != null)
            {
                return System.Convert.ToDouble(doc.SelectNodes(node)[index].InnerText);
            }
            else
            {
                return vdefault;
            }
        }

        public static string XMLextraiString(XmlDocument doc, string node, int index, string vdefault)
        {
            if (doc.SelectSingleNode(node) != null)
            {
                return doc.SelectNodes(node)[index].InnerText;
            }
            else
            {
                return vdefault;
            }
        }

        public static bool XMLextraiBool(XmlDocument doc, string node, int index, bool vdefault)
        {
            if (doc.SelectSingleNode(node) != null)
            {
                // Convert.ToBoolean accepts "True" and "False" in any case, which is what
                // bool.ToString writes in Validacao.grava.
                return System.Convert.ToBoolean(doc.SelectNodes(node)[index].InnerText);
            }
            else
            {
                return vdefault;
            }
        }

        /// <summary>
        /// Creates a file with a random name, a buffer size of 1 and DeleteOnClose, so nothing is
        /// left behind. Any failure, such as a missing directory or denied access, returns false.
        /// </summary>
        public static bool IsDirectoryWritable(string dirPath)
        {
            try
            {
                using (FileStream fs = File.Create(
                    Path.Combine(dirPath, Path.GetRandomFileName()), 
                    1, 
                    FileOptions.DeleteOnClose))
                { }
                return true;
            }
            catch
            {
                return false;
            }
        }

    }
}
