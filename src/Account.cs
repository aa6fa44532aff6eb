/*
 * Groups the characters that share one account name; ItemsStore.Load builds these groups, and the
 * name is the text form.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DiabloTool 
{
	[Serializable]
	public class Account
	{
		public string Name { get; set; }
		public List<Character> Characters { get; set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
