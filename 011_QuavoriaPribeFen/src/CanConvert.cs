/*
 * Turns one text line of up to 16 byte tokens, in hex or decimal, into a Guid that serves as a
 * 16-byte buffer. Problems are reported through UiMessage, and eResult tells the caller whether
 * the line was empty, bad or converted.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;
using Quavoria.Project;

namespace Quavoria.PribeFen
{
	public static class CanConvert
	{
		public enum eResult { OK, Empty, Error };

		private static Char[] whiteSpaces = new Char[]{' ', ',', '\t'};

		public static eResult FromLine(out Guid guid, string text, Boolean isHex)
		{
			// Positions with no token stay zero, so "01 02" gives bytes 01 02 followed by fourteen
			// zeros; the Empty and Error paths also build their Guid from this array.
			Byte[] b = new Byte[16];
			if(String.IsNullOrEmpty(text) || String.IsNullOrWhiteSpace(text)){
				guid = new Guid(b);
				return eResult.Empty;
			}
			String[] tokens = Regex.Split(text,@"\s+");
			Int32 length = tokens.Length;
			Int32 start = 0;
			// Splitting text that has leading or trailing whitespace yields an empty first or last
			// token, and these checks drop it.
			if(String.IsNullOrWhiteSpace(tokens[0]))
				start++;
			if(length>start && String.IsNullOrWhiteSpace(tokens[length-1]))
				length--;
			for(Int32 i=start;i<length;i++)
			{
				// A token starting with ';' begins a comment, so it and every token after it are
				// ignored; for example, "0A 0B ;x" gives two bytes.
				if(tokens[i].StartsWith(";")){
					length = i;
					break;
				}
			}
			if((length-start)>16) {
				UiMessage.Display("CanConvert more than 16 bytes: " + text,UiMessage.eType.Error);
				guid = new Guid(b);
				return eResult.Error;
			}
			// AllowHexSpecifier accepts bare hex digits such as "FF" but not a "0x" prefix; in
			// decimal mode a value above 255 raises OverflowException.
			NumberStyles hf = isHex ? NumberStyles.AllowHexSpecifier : NumberStyles.Integer;
			for(Int32 i=start;i<length;i++)
			{
				String token = tokens[i];
				Byte v = 0;
				try {
				   v = Byte.Parse(token,hf);
				} catch(FormatException )
				{
					UiMessage.Display("CanConvert invalid byte :  " + token, UiMessage.eType.Error);
					guid = new Guid(b);
					return eResult.Error;
				} catch (OverflowException )
				{
					UiMessage.Display("CanConvert invalid byte :  " + token, UiMessage.eType.Error);
					Console.WriteLine("'{0}' is greater than {1} or less than {2}.",token,Byte.MaxValue,Byte.MinValue);
					guid = new Guid(b);
					return eResult.Error;
				}
				// Subtracting start places the first real token at index 0 even when an empty
				// leading token was skipped.
				b[i-start] = v;
			}
			guid = new Guid(b);
			return eResult.OK;
		}
	}
}
