/*
 * A non-generic string-to-string form of the serializable dictionary that wraps an existing map.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class DictionarySerializationString: DictionarySerialization<string, string>
{
	public DictionarySerializationString(Dictionary<string, string> resMap) : base(resMap)
	{
	}
}
