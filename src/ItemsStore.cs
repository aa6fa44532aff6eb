/*
 * Keeps characters in memory, grouped by account, and stores each character as one XML file under
 * data\<Realm>\ beside the executable. On first use, the static constructor reads the saved realm
 * and loads that folder. Load rebuilds the whole tree and restores the Account and Owner links
 * that the XML leaves out. Save and Delete write or remove one character's file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace DiabloTool
{
	static class ItemsStore
	{
		public static readonly string _root = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]) + @"\data";
		public static List<Account> Accounts { get; private set; }
		public static string Realm { get; set; }

		private static string Root
		{
			// Reads Realm on each access, so changing Realm sends later Load, Save and Delete
			// calls to that realm's folder.
			get { return string.Format(@"{0}\{1}\", _root, Realm); }
		}

		static ItemsStore()
		{
			Realm = Properties.Settings.Default.Realm;
			Load();
		}

		public static IEnumerable<Item> GetAllItems()
		{
			if (Accounts.Count == 0)
			{
				return new Item[0].AsEnumerable();
			}
			try
			{
				// Joins every character's item list and sorts it by ClassID, then ItemType, then
				// Description; if building this fails, an empty sequence is returned.
				return GetAllCharacters().Select(character => character.Items.AsEnumerable()).
					Aggregate((list1, list2) => list1.Concat(list2)).
					OrderBy(q => q.ClassID).
					ThenBy(q => q.ItemType).
					ThenBy(q => q.Description);
			}
			catch
			{
				return new Item[0].AsEnumerable();
			}
		}

		public static IEnumerable<Character> GetAllCharacters()
		{
			if (Accounts.Count == 0)
			{
				return new Character[0].AsEnumerable();
			}
			return Accounts.Select(account => account.Characters.AsEnumerable()).
				Aggregate((list1, list2) => list1.Concat(list2));
		}

		public static void Delete(Character character)
		{
			// When an account's last character is removed, the account is dropped too; errors from
			// deleting the file are ignored.
			character.Account.Characters.Remove(character);
			if (character.Account.Characters.Count == 0)
			{
				Accounts.Remove(character.Account);
			}
			try
			{
				File.Delete(Root + character.CharacterName + ".xml");
			}
			catch {}
		}

		public static void Save(Character character)
		{
			if (!Directory.Exists(Root))
			{
				Directory.CreateDirectory(Root);
			}

			// The file is named after the character, so saving again overwrites that character's
			// earlier file.
			using (XmlTextWriter textWriter = new XmlTextWriter(Root + character.CharacterName + ".xml", UTF8Encoding.UTF8))
			{
				XmlSerializer serializer = new XmlSerializer(typeof(Character));
				serializer.Serialize(textWriter, character);
			}
		}

		public static void Load()
		{
			Accounts = new List<Account>();
			if (!Directory.Exists(Root))
			{
				return;
			}
			foreach (var file in Directory.GetFiles(Root))
			{
				using (StreamReader textReader = new StreamReader(file, UTF8Encoding.UTF8))
				{
					using (XmlTextReader xmlTextReader = new XmlTextReader(textReader))
					{
						// External resources are not resolved while reading.
						xmlTextReader.XmlResolver = null;
						XmlSerializer serializer = new XmlSerializer(typeof(Character));
						Character character = (Character)serializer.Deserialize(xmlTextReader);
						foreach (var item in character.Items)
						{
							item.Owner = character;
						}
						// Characters with the same AccountName in different files join one shared
						// Account.
						Account account = Accounts.FirstOrDefault(q => q.Name == character.AccountName);
						if (account == null)
						{
							account = new Account { Name = character.AccountName };
							Accounts.Add(account);
						}
						character.Account = account;
						if (account.Characters == null)
						{
							account.Characters = new List<Character>();
						}
						account.Characters.Add(character);
					}
				}
			}
		}
	}
}
