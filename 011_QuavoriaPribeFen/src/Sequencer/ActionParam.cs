/*
 * Reads one string parameter of an action from its XML element, taken from an attribute or from
 * element text, optionally from a named child. It falls back to defValue, or throws when defValue
 * is null and the value is absent.
 */
using System;
using System.Xml.Linq;

namespace Quavoria.PribeFen.Sequencer
{
	public static class ActionParam
	{
		public static String Value(XElement xe, String subElement, String attribute, String defValue)
		{
			String result = defValue;
			XElement parent = xe;
			// A null subElement reads from xe itself; a named child that is missing always throws,
			// even when defValue is given.
			if(subElement!=null) xe = xe.Element(subElement);
			if(xe==null)
			{
				throw new Exception(String.Format("In {0}: action [{1}]: no sub element {2}",typeof(ActionParam).ToString(),
													parent.ToString(),subElement));
			}
			// With a null attribute the element text is returned trimmed, while an attribute value
			// is returned as stored; an empty text counts as absent.
			if(attribute==null) {
				result = xe.Value;
				if(String.IsNullOrEmpty(result)){
					if(defValue==null) throw new Exception(String.Format("In {0}: action [{1}]: no content {2}",typeof(ActionParam).ToString(),
													xe.ToString(),attribute));
					return defValue;
				}
				result = result.Trim();
				return result;
			}
			if(xe.Attribute(attribute) != null) {
				result = xe.Attribute(attribute).Value;
				return result;
			}
			if(defValue==null) throw new Exception(String.Format("In {0}: action [{1}]: no parameter {2}",typeof(ActionParam).ToString(),
													xe.ToString(),attribute));
			return defValue;
		}
	}
}
