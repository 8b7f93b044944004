/*
 * Builds the item and champion lists from item.xml and champion.xml files found anywhere under a
 * data folder, reporting progress and problems through Messenger. Each pipeline reads every file,
 * keeps one entry per id, then drops entries that fail field checks. Items are also linked into
 * recipe trees and given summed prices. Champions additionally pick up images, a custom.xml and a
 * recommended-build set from their own folder. Custom data and sets can be written back, and
 * syncSet copies the enabled sets into the Config/Champions/<name>/Recommended folder under
 * pathLoL.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace LoLStudio2
{
	// items and champions loader
	class Loader
	{
		// items loader
		public static List<Item> loadItems(string datafolder)
		{
			Messenger.send(MsgType.progress, "loading started");
			List<Item> items = loadItemsXML(datafolder);
			// A null result only comes from a data folder that cannot be created; after that the
			// checks always return a list, possibly empty.
			if (items == null) return null;			
			items = checkItems(items);
			items = validateItems(items);
			Messenger.send(MsgType.log, "items loaded: " + items.Count);
			Messenger.send(MsgType.progress, "loading finished", true);
			return items;
		}
		
		// load all data from xml's
		private static List<Item> loadItemsXML(string datafolder)
		{
			Messenger.send(MsgType.progress, "loading xml files");
			List<Item> items = new List<Item>();
			try
			{
				// Creating the folder also turns a missing one into an empty result instead of
				// null; only a path that cannot be created aborts loading.
				Directory.CreateDirectory(datafolder);
			}
			catch (Exception ex)
			{
				Messenger.send(MsgType.log, "invalid folder: " + datafolder);
				return null;
			}
			string[] files = Directory.GetFiles(datafolder, "item.xml", SearchOption.AllDirectories);
			foreach (string file in files)
			{
				Item item = readItemXML(file);
				if (item == null) continue;
				// One entry per id: a file with a later date replaces the stored one whatever the
				// file order, and an equal or earlier date is skipped, so among equal dates the
				// first file found stays.
				Item ei = items.Find((Item i) => { return i.id == item.id; });
				if (ei != null && ei.date >= item.date)
				{
					Messenger.send(MsgType.log, "dublicate found: " + file);
					continue;
				}
				if (ei != null && ei.date < item.date)
				{
					items.Remove(ei);
				}
				items.Add(item);
				Messenger.send(MsgType.progress, "reading " + item.name);
			}
			Messenger.send(MsgType.progress, "loading xml finished", true);
			return items;
		}

		// load single item
		private static Item readItemXML(string datafile)
		{
			Item item = Helper.deserialize<Item>(datafile);
			if (item == null)
			{
				Messenger.send(MsgType.log, "invalid xml file: " + Helper.error + " " + datafile);
				return null;
			}
			// Icon paths are resolved relative to this folder later in checkItem.
			item.folder = Path.GetDirectoryName(datafile);
			return item;
		}

		// check
		private static List<Item> checkItems(List<Item> items)
		{
			Messenger.send(MsgType.progress, "checking started", true);
			// Rejected items are logged and left out instead of failing the whole load.
			List<Item> citems = new List<Item>();
			foreach (Item item in items)
			{
				Item newitem = checkItem(item);
				if (newitem != null) citems.Add(newitem);
			}
			Messenger.send(MsgType.progress, "checking finished", true);
			return citems;
		}
		private static Item checkItem(Item item)
		{
			Messenger.send(MsgType.progress, "checking " + item.name);
			if (item.id < 0)
			{
				Messenger.send(MsgType.log, "(id) not valid: " + item.name);
				return null;
			}
			if (string.IsNullOrEmpty(item.name))
			{
				Messenger.send(MsgType.log, "(name) not valid: " + item.name);
				return null;
			}
			if (string.IsNullOrEmpty(item.description))
			{
				Messenger.send(MsgType.log, "(description) not valid: " + item.name);
				return null;
			}
			try
			{
				// A missing or unreadable icon does not reject the item; the built-in icon is used
				// instead and its Tag is set to "text".
				item.iconImage = Helper.createImage(Path.Combine(item.folder, item.iconPath));
			}
			catch (Exception ex)
			{
				item.iconImage = bin.Properties.Resources.icon;
				item.iconImage.Tag = "text";
			}
			if (item.price < 0)
			{
				Messenger.send(MsgType.log, "(price) not valid: " + item.name);
				return null;
			}
			if (item.epicness < 0 || item.epicness > 2)
			{
				Messenger.send(MsgType.log, "(epicness) not valid: " + item.name);
				return null;
			}
			// The date must lie within these two bounds, both inclusive.
			if (item.date < 20000000000000m || item.date > 30000000000000m)
			{
				Messenger.send(MsgType.log, "(date) not valid: " + item.name);
				return null;
			}
			// The button is built here, before the category check, so it is created even for an
			// item that the category check then rejects.
			item.button = Factory.createItemButton(item, Global.settings.itemSizeInt, Global.settings.itemSizeInt);
			foreach(Category cat in item.categories) if (string.IsNullOrEmpty(cat.name))
			{
				Messenger.send(MsgType.log, "(category) not valid: " + item.name);
				return null;
			}
			return item;
		}

		// validates
		private static List<Item> validateItems(List<Item> items)
		{
			// add child & parent
			foreach (Item item in items)
			{
				// pricefull starts as the item's own price; the two summing passes below add
				// component costs on top of it.
				item.pricefull = item.price;
				foreach (Recipe r in item.recipesFrom)
				{
					// Ids are looked up only among items that passed checking, so a component
					// rejected earlier is logged as not found and left out.
					Item ri = Global.getItemByID(r.recipeItemId, items);
					if (ri == null)
					{
						Messenger.send(MsgType.log, "(child) not found: " + item.name + " > " + r.recipeItemId);
						continue;
					}
					// There is no duplicate check here, so a recipe that lists the same component
					// twice counts its price twice, while itemsInto below keeps each parent once.
					item.itemsFrom.Add(ri);
				}
				foreach (Recipe r in item.recipesInto)
				{
					Item ri = Global.getItemByID(r.buildsToItemId, items);
					if (ri == null)
					{
						Messenger.send(MsgType.log, "(parent) not found: " + item.name + " > " + r.buildsToItemId);
						continue;
					}
					if(!item.itemsInto.Contains(ri)) item.itemsInto.Add(ri);
				}
			}
			// sum total prices
			foreach (Item complex in items.FindAll((Item i) => { return (i.itemsFrom.Count > 0 && i.itemsInto.Count > 0); }))
			{
				foreach (Item simple in complex.itemsFrom)
				{
					complex.pricefull += fullPrice(simple);
				}
			}
			// sum total prices
			foreach (Item complex in items.FindAll((Item i) => { return (i.itemsFrom.Count > 0 && i.itemsInto.Count == 0); }))
			{
				foreach (Item simple in complex.itemsFrom)
				{
					complex.pricefull += simple.pricefull;
				}
			}
			return items;
		}

		// price of an item with all its components, whether or not they were summed yet
		private static int fullPrice(Item item)
		{
			// Recurses through itemsFrom summing base prices, so B at 300 built from A at 100
			// gives 400.
			int price = item.price;
			foreach (Item simple in item.itemsFrom) price += fullPrice(simple);
			return price;
		}

		// champions loader
		public static List<Champion> loadChampions(string datafolder, List<Item> items)
		{
			Messenger.send(MsgType.progress, "loading started");
			List<Champion> champions = loadChampionsXML(datafolder);
			// As with items, null only means the data folder could not be created.
			if (champions == null) return null;
			champions = checkChampions(champions, items);
			Messenger.send(MsgType.log, "champions loaded: " + champions.Count);
			Messenger.send(MsgType.progress, "loading finished", true);
			return champions;
		}

		private static List<Champion> loadChampionsXML(string datafolder)
		{
			Messenger.send(MsgType.progress, "loading xml files");
			List<Champion> champions = new List<Champion>();
			try
			{
				Directory.CreateDirectory(datafolder);
			}
			catch (Exception ex)
			{
				Messenger.send(MsgType.log, "invalid folder: " + datafolder);
				return null;
			}
			string[] files = Directory.GetFiles(datafolder, "champion.xml", SearchOption.AllDirectories);
			foreach (string file in files)
			{
				Champion champion = readChampionXML(file);
				if (champion == null) continue;
				// Same rule as items: per id the later date wins, and equal dates keep the first
				// file found.
				Champion ec = champions.Find((Champion c) => { return c.id == champion.id; });
				if (ec != null && ec.date >= champion.date)
				{
					Messenger.send(MsgType.log, "dublicate found: " + file);
					continue;
				}
				if (ec != null && ec.date < champion.date)
				{
					champions.Remove(ec);
				}
				champions.Add(champion);
				Messenger.send(MsgType.progress, "reading " + champion.displayName);
			}
			Messenger.send(MsgType.progress, "loading xml finished", true);
			return champions;
		}

		// load single champion
		private static Champion readChampionXML(string datafile)
		{
			Champion champion = Helper.deserialize<Champion>(datafile);
			if (champion == null)
			{
				Messenger.send(MsgType.log, "invalid xml file: " + Helper.error + " " +datafile);
				return null;
			}
			champion.folder = Path.GetDirectoryName(datafile);
			return champion;
		}

		// check
		private static List<Champion> checkChampions(List<Champion> champions, List<Item> items)
		{
			Messenger.send(MsgType.progress, "checking started", true);
			List<Champion> cchampions = new List<Champion>();
			foreach (Champion champion in champions)
			{
				Champion newchampion = checkChampion(champion, items);
				if (newchampion != null) cchampions.Add(newchampion);
			}
			Messenger.send(MsgType.progress, "checking finished", true);
			return cchampions;
		}
		private static Champion checkChampion(Champion champion, List<Item> items)
		{
			// The first failed check rejects the champion, while image failures fall back to
			// built-in pictures. custom.calculate runs only after loadCustom has guaranteed a
			// Custom instance.
			Messenger.send(MsgType.progress, "checking " + champion.displayName);
			
			// check fields
			if (champion.id < 0)
			{
				Messenger.send(MsgType.log, "(id) not valid: " + champion.displayName);
				return null;
			}
			if (string.IsNullOrEmpty(champion.name))
			{
				Messenger.send(MsgType.log, "(name) not valid: " + champion.displayName);
				return null;
			}
			if (string.IsNullOrEmpty(champion.displayName))
			{
				Messenger.send(MsgType.log, "(displayName) not valid: " + champion.displayName);
				return null;
			}
			
			// load images
			try
			{
				champion.iconImage = Helper.createImage(Path.Combine(champion.folder, champion.iconPath));
			}
			catch (Exception ex)
			{
				champion.iconImage = bin.Properties.Resources.icon;
				champion.iconImage.Tag = "text";
			}
			try
			{
				champion.portraitImage = Helper.createImage(Path.Combine(champion.folder, champion.portraitPath));
			}
			catch (Exception ex)
			{
				// Unlike the icon fallback, the portrait fallback gets no Tag.
				champion.portraitImage = bin.Properties.Resources.portrait;
			}

			// validate
			if (string.IsNullOrEmpty(champion.tags))
			{
				Messenger.send(MsgType.log, "(tags) not valid: " + champion.displayName);
				return null;
			}
			if (champion.date < 20000000000000m || champion.date > 30000000000000m)
			{
				Messenger.send(MsgType.log, "(date) not valid: " + champion.displayName);
				return null;
			}

			// check abilities
			foreach (Ability a in champion.abilities)
			{
				if (string.IsNullOrEmpty(a.name))
				{
					Messenger.send(MsgType.log, "(name) not valid: " + a.name);
					return null;
				}
				// Ranks 1 to 10 inclusive pass; one bad ability rejects the whole champion.
				if (a.rank < 1 || a.rank > 10)
				{
					Messenger.send(MsgType.log, "(rank) not valid: " + a.name);
					return null;
				}
				try
				{
					a.iconImage = Helper.createImage(Path.Combine(champion.folder, a.iconPath));
				}
				catch (Exception ex)
				{
					a.iconImage = bin.Properties.Resources.icon;
				}
			}
			champion.button = Factory.createChampionButton(champion, Global.settings.championSizeInt, Global.settings.championSizeInt);

			// load set
			if (!loadSet(champion))
			{
				Messenger.send(MsgType.log, "(set) not valid: " + champion.displayName);
				return null;
			}

			// load custom
			if (!loadCustom(champion))
			{
				Messenger.send(MsgType.log, "(custom) not valid: " + champion.displayName);
				return null;
			}
			champion.custom.calculate();
			return champion;
		}

		// load custom
		private static bool loadCustom(Champion champion)
		{
			// Helper.deserialize gives null for a missing or broken custom.xml, and both cases
			// fall back to an empty Custom, so this method always returns true.
			champion.custom = Helper.deserialize<Custom>(Path.Combine(champion.folder, "custom.xml"));
			if (champion.custom == null)
			{
				champion.custom = new Custom();
			}
			// Custom tags are appended comma-separated to the XML tags, e.g. "Mage" plus custom
			// tag "mid" gives "Mage,mid".
			foreach (string tag in champion.custom.tags) champion.tags += "," + tag;
			return true;
		}

		// save custom
		public static void saveCustom(Champion champion)
		{
			// The result of serialize is ignored; a failure shows only in Helper.error.
			Helper.serialize<Custom>(champion.custom, Path.Combine(champion.folder, "custom.xml"));
		}

		// set loader
		private static bool loadSet(Champion champion)
		{
			// Lookup order is set.json, then riot.json, then a default Set built from the display
			// name.
			champion.set = Helper.deserializeJSON<Set>(Path.Combine(champion.folder, "set.json"));
			if (champion.set == null && File.Exists(Path.Combine(champion.folder, "set.json"))) return false;
			if (champion.set == null)
			{
				champion.set = Helper.deserializeJSON<Set>(Path.Combine(champion.folder, "riot.json"));
			}
			if (champion.set == null) champion.set = new Set(champion.displayName, "Custom", "LoLStudio");
			return true;
		}
		
		// set saver
		public static void saveSet(Champion champion)
		{
			Helper.serializeJSON<Set>(champion.set, Path.Combine(champion.folder, "set.json"));
		}
		
		// set sync
		public static bool syncSet(Champion champion)
		{
			// The folder is named with the internal name, not the display name.
			string fulllolfolder = Path.Combine(Global.settings.pathLoL, "Config", "Champions", champion.name, "Recommended");
			Directory.CreateDirectory(fulllolfolder);
			try
			{
				// Every existing .json file there is removed first, including ones not written
				// here, so turning off deploy clears the folder. Only a deletion failure returns
				// false.
				string[] files = Directory.GetFiles(fulllolfolder, "*.json");
				foreach (string file in files)
				{
					File.Delete(file);
				}
			}
			catch (Exception ex)
			{
				return false;
			}
			if (!champion.set.deploy) return true;
			// When anydeploy is set, only the any file is written and the per-mode flags are not
			// consulted.
			if (champion.set.anydeploy)
			{
				if (!Helper.serializeJSON<Recommended>(champion.set.any, Path.Combine(fulllolfolder, "LoLStudio2any.json")))
				{
					// A failed write clears the flag instead of failing the sync, so the method
					// still returns true.
					champion.set.anydeploy = false;
				}
				return true;
			}
			if (champion.set.aramdeploy)
			{
				if (!Helper.serializeJSON<Recommended>(champion.set.aram, Path.Combine(fulllolfolder, "LoLStudio2aram.json")))
				{
					champion.set.aramdeploy = false;
				}
			}
			if (champion.set.classicdeploy)
			{
				if (!Helper.serializeJSON<Recommended>(champion.set.classic, Path.Combine(fulllolfolder, "LoLStudio2classic.json")))
				{
					champion.set.classicdeploy = false;
				}
			}
			if (champion.set.dominiondeploy)
			{
				if (!Helper.serializeJSON<Recommended>(champion.set.dominion, Path.Combine(fulllolfolder, "LoLStudio2dominion.json")))
				{
					champion.set.dominiondeploy = false;
				}
			}
			if (champion.set.twisteddeploy)
			{
				if (!Helper.serializeJSON<Recommended>(champion.set.twisted, Path.Combine(fulllolfolder, "LoLStudio2twisted.json")))
				{
					champion.set.twisteddeploy = false;
				}
			}
			return true;
		}
	}
}
