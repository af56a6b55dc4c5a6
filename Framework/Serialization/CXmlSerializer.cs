using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Framework.Serialization
{
	/// <summary>
	/// Writes objects as XML and reads them back. Reading starts from an object made by the
	/// caller: when there is nothing to read (no text, no file) that object comes back unchanged,
	/// so it keeps its defaults; otherwise a new object of its type is read, and members missing
	/// from the XML keep the defaults its constructor sets.
	/// </summary>
	public static class CXmlSerializer
	{
		#region Serialize

		public static string SerializeAsString(object Value)
		{
			using (StringWriter Writer = new StringWriter())
			{
				new XmlSerializer(Value.GetType()).Serialize(Writer, Value);
				return Writer.ToString();
			}
		}

		public static void SerializeToFile(object Value, string FileName)
		{
			using (StreamWriter Writer = new StreamWriter(FileName, false, Encoding.UTF8))
			{
				new XmlSerializer(Value.GetType()).Serialize(Writer, Value);
			}
		}

		#endregion Serialize

		#region DeSerialize

		/// <summary>
		/// Value is either the XML text itself (it starts with '&lt;') or the name of a file
		/// holding it.
		/// </summary>
		public static object DeSerialize(object Default, string Value)
		{
			if (string.IsNullOrEmpty(Value))
				return Default;
			if (Value.TrimStart().StartsWith("<"))
				return DeSerializeFromString(Default, Value);
			return DeSerializeFromFile(Default, Value);
		}

		public static object DeSerializeFromFile(object Default, string FileName)
		{
			if (!File.Exists(FileName))
				return Default;
			using (StreamReader Reader = new StreamReader(FileName, true))
			{
				return new XmlSerializer(Default.GetType()).Deserialize(Reader);
			}
		}

		private static object DeSerializeFromString(object Default, string Text)
		{
			using (StringReader Reader = new StringReader(Text))
			{
				return new XmlSerializer(Default.GetType()).Deserialize(Reader);
			}
		}

		#endregion DeSerialize
	}
}
