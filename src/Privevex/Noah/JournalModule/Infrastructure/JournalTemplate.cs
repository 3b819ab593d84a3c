using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I contain a journal template. I am used to store templates in the 
    /// database, and to provide the client with text between journal
    /// entries.
    /// </summary>
    [Serializable]
    public class JournalTemplate
    {
        /// <summary>
        /// The class is [Serializable], so binary serialization writes fields by name. Renaming or
        /// retyping these fields, or the hidden fields behind Id and LastModified, changes the
        /// stored layout.
        /// </summary>
        private bool _active;
        private int _sortOrder;
        private string _description;

        /// <summary>
        /// The getter hands out the same array instance, so a caller that changes its bytes changes
        /// this template too.
        /// </summary>
        private byte[] _publicData;


        /// <summary>
        /// Id and LastModified can only be set inside the class, so callers cannot give a template
        /// a new identity or timestamp.
        /// </summary>
        public Guid Id
        {
            get;
            private set;
        }

        public DateTime LastModified
        {
            get;
            private set;
        }

        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        public int SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public byte[] PublicData
        {
            get { return _publicData; }
            set { _publicData = value; }
        }


        /// <summary>
        /// My constructor creates a new ID
        /// </summary>
        public JournalTemplate()
        {
            Id = Guid.NewGuid();
            LastModified = DateTime.Now;
        }

        /// <summary>
        /// I create a copy of myself.
        /// </summary>
        /// <returns></returns>
        public JournalTemplate Clone()
        {
            return FromBlob(ToBlob());
        }

        /// <summary>
        /// I serialize myself into a binary blob
        /// </summary>
        /// <returns></returns>
        public byte[] ToBlob()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, this);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// I deserialize a binary journal template
        /// </summary>
        /// <param name="blob"></param>
        /// <returns></returns>
        public static JournalTemplate FromBlob(byte[] blob)
        {
            using (MemoryStream stream = new MemoryStream(blob))
            {
                return (JournalTemplate)new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
