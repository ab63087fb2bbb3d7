/*
 * Describes a rack as a title, a height and a list of devices, and reads and writes it as XML
 * through XmlSerializer. The Load and Save overloads each narrow a path, file or stream down to a
 * TextReader or TextWriter, where serialization happens, and they dispose any reader or writer
 * they open along the way.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace GalleNo
{
    [XmlRoot("Rack")]
    public class Rack
    {
        [XmlAttribute("Title")]
        public string Title { get; set; }

        [XmlAttribute("Height")]
        public int Height { get; set; }

        [XmlArray("Devices"), XmlArrayItem("Device")]
        public List<Device> Devices { get; set; }

        /// <summary>
        /// XmlSerializer uses this constructor, so attributes missing from a file keep these
        /// defaults: title "Neuer BRARENIA" and height 12.
        /// </summary>
        public Rack()
            : this("Neuer BRARENIA", 12)
        {

        }

        public Rack(string title)
            : this(title, 12)
        {

        }

        public Rack(int height)
            : this("Neuer BRARENIA", height)
        {

        }

        /// <summary>
        /// Every constructor ends here, so Devices starts as an empty list rather than null.
        /// </summary>
        public Rack(string title, int height)
        {
            this.Title = title;
            this.Height = height;
            this.Devices = new List<Device>();
        }

        public static Rack Load(string filename)
        {
            return Load(new FileInfo(filename));
        }

        public static Rack Load(FileInfo file)
        {
            using (TextReader reader = file.OpenText())
            {
                return Load(reader);
            }
        }

        /// <summary>
        /// Disposing the StreamReader also closes the caller's stream.
        /// </summary>
        public static Rack Load(Stream stream)
        {
            using (TextReader textreader = new StreamReader(stream))
            {
                return Load(textreader);
            }
        }

        public static Rack Load(TextReader reader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Rack));
            return (Rack)serializer.Deserialize(reader);
        }

        public void Save(string filename)
        {
            Save(new FileInfo(filename));
        }

        public void Save(FileInfo file)
        {
            // An existing file is opened with FileMode.Create so it is truncated; OpenWrite would
            // keep old bytes past the new end, e.g. writing 400 bytes over a 500-byte file would
            // leave 100 stale bytes and break the XML.
            if (file.Exists)
            {
                using (Stream stream = new FileStream(file.FullName, FileMode.Create, FileAccess.Write))
                {
                    this.Save(stream);
                }
            }
            else
            {
                using (Stream stream = file.OpenWrite())
                {
                    this.Save(stream);
                }
            }
        }

        public void Save(Stream stream)
        {
            // Disposing the StreamWriter flushes it and closes the stream passed in.
            using (TextWriter textwriter = new StreamWriter(stream))
            {
                this.Save(textwriter);
            }
        }

        /// <summary>
        /// The writer is left open; the caller owns it and must flush or close it.
        /// </summary>
        public void Save(TextWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Rack));
            serializer.Serialize(writer, this);
        }
    }
}
