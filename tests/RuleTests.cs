/*
 * Tests for the validation, merging, filtering, limits and persistence rules the jobs rely on.
 * Most write altered copies of the sample XML or JSON into the temp Data folder with writeItem or
 * writeChampion, then load and check Global.data and the log lines. A few call Custom, Settings,
 * Loader, Factory or Recommended directly. Copies are made by plain text replacement, so each
 * replaced string must occur in the sample file for the change to take effect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace LoLStudio2.Tests
{
    // the rules, branches and error paths the jobs rest on
    [TestFixture]
    public class RuleTests : Fixture
    {
        // a copy of Long Sword under another id, with pairs of text replaced
        private void writeItem(string id, params string[] changes)
        {
            // Changes apply after the id swap, so a change to the id must name the new id, as 9001
            // does. An odd number of changes throws at i + 1.
            string text = File.ReadAllText(path("Data", "Items", "1036", "item.xml")).Replace("<id>1036</id>", "<id>" + id + "</id>");
            for (int i = 0; i < changes.Length; i += 2) text = text.Replace(changes[i], changes[i + 1]);
            write(path("Data", "Items", id, "item.xml"), text);
        }

        // a copy of Garen under another name and id, with one text replaced
        private void writeChampion(string name, int id, string change, string to)
        {
            // Replacements run in the order id, every Garen, then change, so change must match the
            // renamed text. For Minus it finds the id already -1 and changes nothing.
            write(path("Data", "Champions", name, "champion.xml"), File.ReadAllText(path("Data", "Champions", "Garen", "champion.xml"))
                .Replace("<id>86</id>", "<id>" + id + "</id>").Replace("Garen", name).Replace(change, to));
        }

        [Test]
        public void invalidItemsAreDroppedWithTheirReason()
        {
            // Nine copies, each broken one way: a bad id, an empty name, no description, epicness
            // 3, an earlier date, an empty category name, broken XML, a missing part and a missing
            // parent.
            writeItem("9001", "<id>9001</id>", "<id>-1</id>");
            writeItem("9002", "<name>Long Sword</name>", "<name></name>");
            writeItem("9003", "<description>+10 Attack Damage</description>", "");
            writeItem("9004", "<epicness>0</epicness>", "<epicness>3</epicness>");
            writeItem("9005", "<date>20130601000000</date>", "<date>19990101000000</date>");
            writeItem("9006", "<name>damage</name>", "<name></name>");
            writeItem("9007", "<Item>", "<Item><broken>");
            writeItem("9008", "<recipesFrom />", "<recipesFrom><Recipe><recipeItemId>4343</recipeItemId></Recipe></recipesFrom>");
            writeItem("9009", "<recipesInto>", "<recipesInto><Recipe><buildsToItemId>4242</buildsToItemId></Recipe>");
            load();

            // Five items remain, the three samples and two of the copies. Missing recipe links are
            // logged as not found, and the rest as not valid.
            Assert.AreEqual(5, Global.data.items.Count);
            // The lines name the item, which is Long Sword in every copy except the one whose name
            // was emptied.
            foreach (string line in new[] { "(id) not valid: Long Sword", "(name) not valid: ", "(description) not valid: Long Sword", "(epicness) not valid: Long Sword",
                "(date) not valid: Long Sword", "(category) not valid: Long Sword", "(child) not found: Long Sword > 4343", "(parent) not found: Long Sword > 4242" })
                Assert.IsTrue(logged(line), line);
            StringAssert.Contains("invalid xml file: ", log());
        }

        [Test]
        public void invalidChampionsAreDroppedWithTheirReason()
        {
            writeChampion("Minus", -1, "<id>-1</id>", "<id>-1</id>");
            writeChampion("Nameless", 901, "<name>Nameless</name>", "<name></name>");
            writeChampion("Hidden", 902, "<displayName>Hidden</displayName>", "<displayName></displayName>");
            writeChampion("Untagged", 903, "<tags>fighter,tank,melee,recommended</tags>", "");
            writeChampion("Ancient", 904, "<date>20130601000000</date>", "<date>30130601000000</date>");
            writeChampion("Silent", 905, "<name>Decisive Strike</name>", "<name></name>");
            writeChampion("Ranked", 906, "<rank>1</rank>", "<rank>11</rank>");
            load();

            // Only the two samples remain. A spell error names the spell, Decisive Strike, and the
            // emptied names leave their lines ending after the colon.
            CollectionAssert.AreEquivalent(new[] { "Annie", "Garen" }, Global.data.champions.Select(c => c.name));
            foreach (string line in new[] { "(id) not valid: Minus", "(name) not valid: Nameless", "(displayName) not valid: ", "(tags) not valid: Untagged",
                "(date) not valid: Ancient", "(name) not valid: ", "(rank) not valid: Decisive Strike" })
                Assert.IsTrue(logged(line), line);
        }

        [Test]
        public void ofTwoWithOneIdTheNewerWins()
        {
            // a newer copy, and one as old as the first: whatever order the files come in
            foreach (string date in new[] { "20140101000000", "20130601000000" })
            {
                // Each of 1036 and Annie gets one copy with a newer date and one with the same
                // date as the sample, and only the newer copy's text must show.
                write(path("Data", "Items", "1036-" + date, "item.xml"), File.ReadAllText(path("Data", "Items", "1036", "item.xml"))
                    .Replace("20130601000000", date).Replace("Long Sword", "Sword " + date));
                write(path("Data", "Champions", "Annie-" + date, "champion.xml"), File.ReadAllText(path("Data", "Champions", "Annie", "champion.xml"))
                    .Replace("20130601000000", date).Replace("the Dark Child", "Annie " + date));
            }
            load();

            Assert.AreEqual("Sword 20140101000000", item(1036).name);
            Assert.AreEqual("Annie 20140101000000", champion("Annie").title);
            // Duplicates merge into one entry and are logged with their folder path.
            Assert.AreEqual(3, Global.data.items.Count);
            Assert.AreEqual(2, Global.data.champions.Count);
            StringAssert.Contains("dublicate found: " + path("Data", "Items"), log());
            StringAssert.Contains("dublicate found: " + path("Data", "Champions"), log());
        }

        [Test]
        public void fullPriceSumsTwoRecipeLevels()
        {
            string gunblade = path("Data", "Items", "3146", "item.xml");
            // Gunblade gains parent 3999, a Long Sword copy renamed Infinity that has 3146 as its
            // part and its own link into 3146 removed, so the chain has no loop.
            write(gunblade, File.ReadAllText(gunblade).Replace("<recipesInto />", "<recipesInto><Recipe><buildsToItemId>3999</buildsToItemId></Recipe></recipesInto>"));
            writeItem("3999", "Long Sword", "Infinity", "<buildsToItemId>3146</buildsToItemId>", "", "<recipesFrom />", "<recipesFrom><Recipe><recipeItemId>3146</recipeItemId></Recipe></recipesFrom>");
            load();

            Assert.AreEqual(1635, item(3146).pricefull);
            // Infinity costs its own 400 plus Gunblade's full 1635, which is 2035. Its row under
            // Gunblade shows 400, that total less Gunblade's 1635.
            Assert.AreEqual(400 + 1635, item(3999).pricefull);
            clickItem(item(3146).button);
            CollectionAssert.AreEqual(new[] { "Infinity", "400" }, texts(get<TableLayoutPanel>("tlpInto")));

            // an item built from another built item that comes later in the list
            Func<int, int, int, int, Item> made = (id, price, from, into) => new Item { id = id, price = price, recipesFrom = { new Recipe { recipeItemId = from } }, recipesInto = { new Recipe { buildsToItemId = into } } };
            // Each item has one part and one parent, and id 0 matches no item in the list. Item 3
            // comes before its part 2. Expected: 2 = 800 + 400 = 1200, 3 = 100 + 1200 = 1300, 4 =
            // 1 + 1300 = 1301, so the result must not depend on list order.
            List<Item> items = new List<Item> { made(3, 100, 2, 4), made(2, 800, 1, 3), made(1, 400, 0, 2), made(4, 1, 3, 0) };
            // validateItems is private and static on Loader, so it is reached by reflection.
            typeof(Loader).GetMethod("validateItems", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { items });
            Assert.AreEqual(new[] { 1300, 1200, 1301 }, new[] { items[0].pricefull, items[1].pricefull, items[3].pricefull });
        }

        [Test]
        public void tagFiltersAreTriState()
        {
            load();
            FlowLayoutPanel champions = get<FlowLayoutPanel>("flpChampion");
            tick("cbEasy");
            CollectionAssert.AreEquivalent(new[] { "Annie", "Garen" }, texts(champions));
            tick("cbRanged");
            CollectionAssert.AreEqual(new[] { "Annie" }, texts(champions));
            // A right-click sets the third state, which excludes the tag, so ranged Annie goes and
            // Garen stays. A second right-click clears the filter.
            rightClick("cbRanged");
            Assert.AreEqual(CheckState.Indeterminate, get<CheckBox>("cbRanged").CheckState);
            CollectionAssert.AreEqual(new[] { "Garen" }, texts(champions));
            rightClick("cbRanged");
            CollectionAssert.AreEquivalent(new[] { "Annie", "Garen" }, texts(champions));

            FlowLayoutPanel items = get<FlowLayoutPanel>("flpItem");
            // Excluding damage leaves Tome, and also requiring life steal leaves nothing. Clearing
            // damage again leaves Gunblade, the item with life steal.
            rightClick("cbDamage");
            CollectionAssert.AreEqual(new[] { "Amplifying Tome" }, texts(items));
            tick("cbLifeSteal");
            Assert.IsEmpty(texts(items));
            rightClick("cbDamage");
            CollectionAssert.AreEqual(new[] { "Hextech Gunblade" }, texts(items));
        }

        [Test]
        public void likedAndWonStayWithinPlayed()
        {
            // Annie is shown first, so the boxes hold 5 when Garen's 3, 2 and 1 arrive. His values
            // must not be clamped or overwritten by hers.
            Helper.serialize(new Custom { played = 5, liked = 5, won = 5 }, path("Data", "Champions", "Annie", "custom.xml"));
            Helper.serialize(new Custom { played = 3, liked = 2, won = 1 }, path("Data", "Champions", "Garen", "custom.xml"));
            load();
            clickChampion("Annie");
            clickChampion("Garen");
            Custom garen = champion("Garen").custom;
            Assert.AreEqual(new[] { 3, 2, 1 }, new[] { garen.played, garen.liked, garen.won });

            NumericUpDown played = get<NumericUpDown>("nudPlayed"), liked = get<NumericUpDown>("nudLiked"), won = get<NumericUpDown>("nudWon");
            // Liked and won cannot exceed played, so 9 becomes 3. Lowering played to 1 pulls both
            // down, in custom and in the boxes.
            liked.Value = 9;
            won.Value = 9;
            Assert.AreEqual(new[] { 3, 3, 3 }, new[] { garen.played, garen.liked, garen.won });
            played.Value = 1;
            Assert.AreEqual(new[] { 1, 1, 1 }, new[] { garen.played, garen.liked, garen.won });
            Assert.AreEqual(new[] { 1m, 1m }, new[] { liked.Value, won.Value });
        }

        [Test]
        public void customRatesFollowTheCounters()
        {
            Custom custom = new Custom { played = 3, liked = 2, won = 1 };
            custom.calculate();
            // Success and fun match won and liked as rounded percentages of played: 1 of 3 gives
            // 33, and 2 of 3 gives 67.
            Assert.AreEqual(new[] { 33, 67, 3 + 2 + 6 }, new[] { custom.success, custom.fun, custom.love });
            custom.won = 0;
            custom.liked = 0;
            custom.calculate();
            Assert.AreEqual(new[] { 0, 0, 3 }, new[] { custom.success, custom.fun, custom.love });
            custom.played = 0;
            // Zero played gives zero love and no division error.
            custom.calculate();
            Assert.AreEqual(0, custom.love);
        }

        [Test]
        public void setsCopyReadBackAndEditCategories()
        {
            Set riot = new Set("Garen", "Riot", "riot") { mode = 2, set = 3 };
            riot.twisted.blocks.Add(new Recommended.Block("essential") { items = { new Recommended.Block.Element("1052", 1) } });
            Helper.serializeJSON(riot, path("Data", "Champions", "Garen", "riot.json"));
            load();
            clickChampion("Garen");
            Assert.AreEqual(new[] { 2, 3 }, new[] { get<ComboBox>("cbMode").SelectedIndex, get<ComboBox>("cbSet").SelectedIndex });
            FlowLayoutPanel grid = get<FlowLayoutPanel>("flpGrid");
            Assert.AreEqual("1052", grid.Controls[0].Controls[1].Tag);

            // right-click menu on an item slot: add, move down, move up, remove a category
            ContextMenuStrip menu = get<ContextMenuStrip>("cmsCategory");
            // SetSourceControl is not public. Setting it as if the menu had opened on the first
            // slot tells the menu handlers which block to act on.
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { grid.Controls[0].Controls[1] });
            Func<string[]> categories = () => grid.Controls.Cast<Control>().Select(c => c.Controls[0].Text).ToArray();
            // The added block comes after the clicked one with a placeholder name. Down and up
            // move the clicked block, and remove deletes it.
            get<ToolStripMenuItem>("addToolStripMenuItem").PerformClick();
            Assert.AreEqual(new[] { "essential", "enter a new name here ..." }, categories());
            get<ToolStripMenuItem>("downToolStripMenuItem").PerformClick();
            Assert.AreEqual(new[] { "enter a new name here ...", "essential" }, categories());
            get<ToolStripMenuItem>("upToolStripMenuItem").PerformClick();
            Assert.AreEqual("essential", categories()[0]);
            get<ToolStripMenuItem>("removeToolStripMenuItem").PerformClick();
            Assert.AreEqual(new[] { "enter a new name here ..." }, categories());

            // the black square dropped on an item removes it; copy saves the grid as another map's set
            clickChampion("Annie");
            get<ComboBox>("cbMode").SelectedIndex = 1;
            Control block = grid.Controls[0];
            drop(item(3146).button, block.Controls[1]);
            drop(item(1036).button, block.Controls[2]);
            // Dropping the empty slot at the end, the black square, on Gunblade removes Gunblade,
            // so Long Sword moves up and one empty slot stays.
            drop(block.Controls[3], block.Controls[1]);
            Assert.AreEqual(new object[] { "1036", "0000" }, block.Controls.Cast<Control>().Skip(1).Select(c => c.Tag).ToArray());
            // The copy handler saves the grid, so the file gets mode 2, set 1 and the Long Sword
            // in classic.
            call("copyToSummonersRiftToolStripMenuItem_Click");
            Set saved = Helper.deserializeJSON<Set>(path("Data", "Champions", "Annie", "set.json"));
            Assert.AreEqual(new[] { 2, 1 }, new[] { saved.mode, saved.set });
            Assert.AreEqual("1036", saved.classic.blocks.Single().items.Single().id);

            // Recommended.copy puts copies of the blocks into aram rather than sharing them.
            Recommended.copy(saved.classic, saved.aram);
            Assert.AreEqual("starting", saved.aram.blocks.Single().type);
            Assert.AreEqual("1036", saved.aram.blocks.Single().items.Single().id);
            Assert.AreNotSame(saved.classic.blocks[0], saved.aram.blocks[0]);
        }

        [Test]
        public void syncSetDeploysWhatIsMarked()
        {
            load();
            Champion annie = champion("Annie");
            string folder = path("LoL", "Config", "Champions", "Annie", "Recommended");
            Func<string[]> files = () => Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f).ToArray();

            // With any marked, only the any file is written even though aram is marked too. Once
            // any is off, each marked map gets its own file, and the dominion file has mode ODIN.
            annie.set.deploy = true;
            annie.set.anydeploy = true;
            annie.set.aramdeploy = true;
            Assert.IsTrue(Loader.syncSet(annie));
            Assert.AreEqual(new[] { "LoLStudio2any.json" }, files());

            annie.set.anydeploy = false;
            annie.set.dominiondeploy = true;
            annie.set.twisteddeploy = true;
            Loader.syncSet(annie);
            Assert.AreEqual(new[] { "LoLStudio2aram.json", "LoLStudio2dominion.json", "LoLStudio2twisted.json" }, files());
            Assert.AreEqual("ODIN", Helper.deserializeJSON<Recommended>(Path.Combine(folder, "LoLStudio2dominion.json")).mode);

            // Turning deploy off removes every written file.
            annie.set.deploy = false;
            Loader.syncSet(annie);
            Assert.IsEmpty(files());
        }

        [Test]
        public void settingsAreCorrectedOrRefused()
        {
            start();
            Settings settings = this.settings();
            settings.pathData = path("gone");
            // correct(true) refuses a missing Data folder by returning null and logs why.
            Assert.IsNull(settings.correct(true));
            StringAssert.Contains("Settings: Data directory was not found", log());

            settings = this.settings();
            settings.itemSize = 9;
            Assert.IsNull(settings.correct(true));
            settings.championSize = -1;
            settings.itemSize = 0;
            // correct() with no argument repairs instead: championSize -1 becomes 2, which is 50
            // wide, and itemSize 0 is valid and stays, 38 wide. The item message in the log comes
            // from the refused 9.
            Assert.AreSame(settings, settings.correct());
            Assert.AreEqual(new[] { 2, 50, 0, 38 }, new[] { settings.championSize, settings.championSizeInt, settings.itemSize, settings.itemSizeInt });
            StringAssert.Contains("Settings: Champion icon size must be between 0 and 4", log());
            StringAssert.Contains("Settings: Item icon size must be between 0 and 4", log());
        }

        [Test]
        public void logKeepsTheNewestLines()
        {
            start();
            for (int i = 0; i < 1000; i++) main.add2Log("line " + i.ToString("0000"));
            string[] lines = log().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.LessOrEqual(lines.Length, 1000);
            StringAssert.EndsWith(" line 0999", lines[0]);
            Assert.IsFalse(log().Contains("line 0000"));
        }

        [Test]
        public void categoryNamesAndCountersAcceptOnlyTheirKeys()
        {
            start();
            TextBox name = Factory.createGridBlockCategory("starting");
            TextBox counter = Factory.createGridElementCounter(1);
            // Handled set after the key press means the box refused the key.
            Func<TextBox, char, bool> refused = (box, key) => { KeyPressEventArgs e = new KeyPressEventArgs(key); raise(box, "OnKeyPress", e); return e.Handled; };

            // Category names take letters, spaces, digits and backspace but not a dash. At 41
            // characters only backspace is still taken.
            Assert.AreEqual(new[] { false, false, false, false, true }, new[] { refused(name, 'a'), refused(name, ' '), refused(name, '1'), refused(name, '\b'), refused(name, '-') });
            name.Text = new string('x', 41);
            Assert.AreEqual(new[] { true, false }, new[] { refused(name, 'a'), refused(name, '\b') });

            // Counters take only digits and backspace and refuse a third digit, and the factory
            // clamps values into 0 to 99.
            Assert.AreEqual(new[] { false, true, false }, new[] { refused(counter, '5'), refused(counter, 'x'), refused(counter, '\b') });
            counter.Text = "12";
            Assert.IsTrue(refused(counter, '3'));
            Assert.AreEqual("99", Factory.createGridElementCounter(150).Text);
            Assert.AreEqual("0", Factory.createGridElementCounter(-3).Text);
        }

        [Test]
        public void profileShowsTheTableOfTheChampionShown()
        {
            load();
            clickChampion("Annie");
            click("bProfile");
            clickChampion("Garen");
            click("bProfile");
            TableLayoutPanel table = get<TableLayoutPanel>("tlpLevel", PROFILE.profile);
            Assert.AreEqual("Garen", get<Label>("lName", PROFILE.profile).Text);
            // The table must be rebuilt for Garen: health is 455 + 96 × 19 = 2279 at level 20, and
            // range, in the ninth row, grows by 0 per level.
            CollectionAssert.AreEqual(new[] { "Health", "455", "96", "2279" }, texts(table).Skip(4).Take(4));
            CollectionAssert.AreEqual(new[] { "Range", "125", "0", "125" }, texts(table).Skip(32).Take(4));
        }
    }
}
