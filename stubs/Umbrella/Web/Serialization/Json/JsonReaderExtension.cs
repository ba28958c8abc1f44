// Stand-in for the maker's Umbrella.Web.Serialization.Json reading helpers: the calls the generated static
// serializers make on a JsonReader to read values, objects and arrays character by character.
//
// Every value reader is given the value's first non-whitespace character (already read) and reports in overChar a
// character it had to read past the value: null when the value ended on its own closing character (a quote, '}'
// or ']'), or the next non-whitespace character after a bare literal (number, true, false, null), or null at the end.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Umbrella.Web.Serialization.Json.Exceptions;

namespace Umbrella.Web.Serialization.Json
{
	public static class JsonReaderExtension
	{
		/// <summary>
		/// What OpenCollection found. The generated serializers name the same two results in several ways.
		/// </summary>
		public enum CollectionType
		{
			/// <summary>
			/// A null literal.
			/// </summary>
			None,

			/// <summary>
			/// A bare value where an array was expected, read as a one-item collection. Its first character is in overChar.
			/// </summary>
			SingleValue,
			SingleItem = SingleValue,
			Value = SingleValue,
			ArrayWithDeclaredCount = SingleValue,

			/// <summary>
			/// A JSON array: its items are read while MoveToNextCollectionItem gives true.
			/// </summary>
			Array,
			OpenArray = Array,
			Collection = Array,
			IndeterminateArray = Array,
			List = Array,
			MultidimensionalArray = Array,
		}

		/// <summary>
		/// The next character that is not whitespace, or '\0' at the end of the text.
		/// </summary>
		public static char ReadNonWhiteSpaceChar(this JsonReader reader)
		{
			while (true)
			{
				var c = reader.Read();
				if (c < 0)
				{
					return '\0';
				}
				if (!char.IsWhiteSpace((char)c))
				{
					return (char)c;
				}
			}
		}

		/// <summary>
		/// A quoted string gives its unescaped text, the null literal gives null, and any other bare literal (a number,
		/// true, false) gives its raw text.
		/// </summary>
		public static string ReadString(this JsonReader reader, char firstChar, out char? overChar)
		{
			if (firstChar == '"')
			{
				overChar = null;
				return ReadQuotedRest(reader);
			}
			var literal = ReadLiteral(reader, firstChar, out overChar);
			return literal == "null" ? null : literal;
		}

		public static bool ReadBoolean(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => bool.Parse(s));
		}

		public static byte ReadByte(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => byte.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public static short ReadShort(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => short.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public static ushort ReadUnsignedShort(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => ushort.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public static int ReadInteger(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => int.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public static uint ReadUnsignedInteger(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => uint.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public static long ReadLong(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => long.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public static long? ReadNullableLong(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar<long?>(reader, firstChar, out overChar, s => long.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public static ulong ReadUnsignedLong(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => ulong.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public static float ReadFloat(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => float.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public static double ReadDouble(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public static decimal ReadDecimal(this JsonReader reader, char firstChar, out char? overChar)
		{
			return ReadScalar(reader, firstChar, out overChar, s => decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Reads past the next value, whatever it is, with every object and array in it.
		/// </summary>
		public static void SkipItem(this JsonReader reader, out char? overChar)
		{
			var firstChar = reader.ReadNonWhiteSpaceChar();
			if (firstChar == '{' || firstChar == '[')
			{
				overChar = null;
				var closers = new Stack<char>();
				closers.Push(firstChar == '{' ? '}' : ']');
				while (closers.Count > 0)
				{
					var c = reader.Read();
					switch (c)
					{
						case -1:
							throw new JsonReaderException("The text ends inside an object or array.");
						case '"':
							ReadQuotedRest(reader);
							break;
						case '{':
							closers.Push('}');
							break;
						case '[':
							closers.Push(']');
							break;
						case '}':
						case ']':
							if (closers.Pop() != c)
							{
								throw new JsonReaderException($"Unexpected '{(char)c}'.");
							}
							break;
					}
				}
			}
			else
			{
				reader.ReadString(firstChar, out overChar);
			}
		}

		/// <summary>
		/// '{' opens an object (true); the null literal gives false.
		/// </summary>
		public static bool OpenObject(this JsonReader reader, char firstChar, out char? overChar)
		{
			if (firstChar == '{')
			{
				overChar = null;
				reader.IsAtContainerStart = true;
				return true;
			}
			if (firstChar == 'n' && ReadLiteral(reader, firstChar, out overChar) == "null")
			{
				return false;
			}
			throw new JsonReaderException($"An object was expected at '{firstChar}'.");
		}

		/// <summary>
		/// Moves over the separator before the next member of an open object and reads its name and colon; false at
		/// the closing brace.
		/// </summary>
		public static bool MoveToNextProperty(this JsonReader reader, ref char? overChar, ref string propertyName, bool internName = false)
		{
			var c = overChar ?? reader.ReadNonWhiteSpaceChar();
			overChar = null;
			if (c == '}')
			{
				reader.IsAtContainerStart = false;
				return false;
			}
			if (reader.IsAtContainerStart)
			{
				reader.IsAtContainerStart = false;
			}
			else if (c == ',')
			{
				c = reader.ReadNonWhiteSpaceChar();
			}
			else
			{
				throw new JsonReaderException($"',' or '}}' was expected at '{c}'.");
			}
			if (c != '"')
			{
				throw new JsonReaderException($"A property name was expected at '{c}'.");
			}
			propertyName = ReadQuotedRest(reader);
			if (internName)
			{
				propertyName = string.Intern(propertyName);
			}
			c = reader.ReadNonWhiteSpaceChar();
			if (c != ':')
			{
				throw new JsonReaderException($"':' was expected after \"{propertyName}\" at '{c}'.");
			}
			return true;
		}

		/// <summary>
		/// '[' opens an array, the null literal gives None, and any other value is a single item whose first character
		/// is handed back in overChar.
		/// </summary>
		public static CollectionType OpenCollection(this JsonReader reader, char firstChar, out char? overChar)
		{
			if (firstChar == '[')
			{
				overChar = null;
				reader.IsAtContainerStart = true;
				return CollectionType.Array;
			}
			if (firstChar == 'n')
			{
				if (ReadLiteral(reader, firstChar, out overChar) == "null")
				{
					return CollectionType.None;
				}
				throw new JsonReaderException("An array was expected.");
			}
			overChar = firstChar;
			return CollectionType.SingleValue;
		}

		/// <summary>
		/// Moves over the separator before the next item of an open array; false at the closing bracket. The item's
		/// first character may be left in overChar.
		/// </summary>
		public static bool MoveToNextCollectionItem(this JsonReader reader, ref char? overChar)
		{
			var c = overChar ?? reader.ReadNonWhiteSpaceChar();
			overChar = null;
			if (c == ']')
			{
				reader.IsAtContainerStart = false;
				return false;
			}
			if (reader.IsAtContainerStart)
			{
				reader.IsAtContainerStart = false;
				overChar = c;
				return true;
			}
			if (c == ',')
			{
				return true;
			}
			throw new JsonReaderException($"',' or ']' was expected at '{c}'.");
		}

		private static T ReadScalar<T>(JsonReader reader, char firstChar, out char? overChar, Func<string, T> parse)
		{
			var text = reader.ReadString(firstChar, out overChar);
			if (string.IsNullOrWhiteSpace(text))
			{
				return default(T);
			}
			try
			{
				return parse(text);
			}
			catch (Exception e) when (e is FormatException || e is OverflowException)
			{
				throw new JsonReaderException($"\"{text}\" is not a {typeof(T).Name}.");
			}
		}

		/// <summary>
		/// Reads a bare literal that starts with firstChar up to the next delimiter, which is left in overChar.
		/// </summary>
		private static string ReadLiteral(JsonReader reader, char firstChar, out char? overChar)
		{
			if (IsDelimiter(firstChar) || firstChar == '\0' || char.IsWhiteSpace(firstChar))
			{
				throw new JsonReaderException(firstChar == '\0' ? "A value was expected at the end of the text." : $"A value was expected at '{firstChar}'.");
			}
			var builder = new StringBuilder().Append(firstChar);
			while (true)
			{
				var c = reader.Read();
				if (c < 0)
				{
					overChar = null;
					break;
				}
				if (char.IsWhiteSpace((char)c))
				{
					var next = reader.ReadNonWhiteSpaceChar();
					overChar = next == '\0' ? (char?)null : next;
					break;
				}
				if (IsDelimiter((char)c))
				{
					overChar = (char)c;
					break;
				}
				builder.Append((char)c);
			}
			return builder.ToString();
		}

		private static bool IsDelimiter(char c)
		{
			switch (c)
			{
				case ',':
				case ':':
				case '{':
				case '}':
				case '[':
				case ']':
				case '"':
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Reads the rest of a quoted string whose opening quote was read, and unescapes it.
		/// </summary>
		private static string ReadQuotedRest(JsonReader reader)
		{
			var builder = new StringBuilder();
			while (true)
			{
				var c = reader.Read();
				switch (c)
				{
					case -1:
						throw new JsonReaderException("The text ends inside a string.");
					case '"':
						return builder.ToString();
					case '\\':
						builder.Append(ReadEscaped(reader));
						break;
					default:
						builder.Append((char)c);
						break;
				}
			}
		}

		private static char ReadEscaped(JsonReader reader)
		{
			var c = reader.Read();
			switch (c)
			{
				case '"':
				case '\\':
				case '/':
					return (char)c;
				case 'b':
					return '\b';
				case 'f':
					return '\f';
				case 'n':
					return '\n';
				case 'r':
					return '\r';
				case 't':
					return '\t';
				case 'u':
					var code = 0;
					for (var i = 0; i < 4; i++)
					{
						var digit = reader.Read();
						var value = digit < 0 ? -1 : HexValue((char)digit);
						if (value < 0)
						{
							throw new JsonReaderException("A \\u escape needs four hexadecimal digits.");
						}
						code = code * 16 + value;
					}
					return (char)code;
				default:
					throw new JsonReaderException(c < 0 ? "The text ends inside a string." : $"Unknown escape '\\{(char)c}'.");
			}
		}

		private static int HexValue(char c)
		{
			if (c >= '0' && c <= '9')
			{
				return c - '0';
			}
			if (c >= 'a' && c <= 'f')
			{
				return c - 'a' + 10;
			}
			if (c >= 'A' && c <= 'F')
			{
				return c - 'A' + 10;
			}
			return -1;
		}
	}
}
