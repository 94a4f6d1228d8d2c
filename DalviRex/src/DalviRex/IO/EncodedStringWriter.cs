namespace DalviRex.IO
{
    using System.IO;
    using System.Text;

    /// <summary>
    /// A string writer that reports the encoding it was given, so that an XmlWriter over it declares that encoding.
    /// </summary>
    public class EncodedStringWriter : StringWriter
    {
        private readonly Encoding _encoding;

        /// <summary>
        /// Initializes a new instance of the EncodedStringWriter class.
        /// </summary>
        /// <param name="encoding">The encoding to report.</param>
        public EncodedStringWriter(Encoding encoding)
        {
            _encoding = encoding;
        }

        /// <summary>
        /// Gets the encoding the writer was given.
        /// </summary>
        public override Encoding Encoding
        {
            get
            {
                return _encoding;
            }
        }
    }
}
