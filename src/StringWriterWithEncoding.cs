/*
 * Builds text in memory like StringWriter but reports the encoding given to its constructor.
 */
using System.IO;
using System.Xml.Serialization;
using System.Text;

public class StringWriterWithEncoding : StringWriter
{
	private Encoding _encoding;

	public StringWriterWithEncoding(Encoding encoding)
	{
		_encoding = encoding;
	}

	public override Encoding Encoding
	{
		get { return _encoding; }
	}
}
