/*
 * End-to-end tests that drive MAIN and PROFILE through the Fixture helpers. A test first edits or
 * adds files in the temp Data copy, then start or load reads them, and the assertions check
 * controls, Global.data and the files written back. Expected counts and names rest on the sample
 * data: items 1036 Long Sword, 1052 Amplifying Tome and 3146 Hextech Gunblade, and champions Annie
 * and Garen. The last two tests skip the window and call the row factories, Helper.normalize and
 * both messaging systems directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace LoLStudio2.Tests
{
    // one test a job of JOBS.md, through the program's window and handlers
    [TestFixture]
    public class JobTests : Fixture
    {
        [Test]
        public void J01_start()
        {
            Settings settings = this.settings();
            // The LoL path does not exist, so the test expects a LoL folder beside the exe in its
            // place, created, saved to settings.xml and logged.
            settings.pathLoL = path("gone");
            settings.loadStartup = true;
            start(settings);

            Assert.AreEqual("LoLStudio2 2.3.0.1", main.Text);
            CollectionAssert.AreEqual(new[] { "Welcome", "Champions", "Items", "Statistic", "Settings", "Log" }, texts(get<TabControl>("tabMain")));
            Assert.AreEqual(bin.Properties.Resources.welcome, get<Label>("lWelcome").Text);
            StringAssert.Contains("Start", get<Label>("lWelcome").Text);
            Assert.IsNotNull(get<Label>("hSet").Image);
            string lol = Path.Combine(Application.StartupPath, "LoL");
            Assert.AreEqual(lol, Global.settings.pathLoL);
            Assert.IsTrue(Directory.Exists(lol));
            Assert.AreEqual(lol, Helper.deserialize<Settings>(Path.Combine(Application.StartupPath, "settings.xml")).pathLoL);
            StringAssert.Contains("Settings: League of Legends directory was not found", log());
            // loadStartup loads the data without pressing Start, so the three items are already
            // there.
            Assert.AreEqual(3, Global.data.items.Count);
        }

        [Test]
        public void J02_load()
        {
            // A Long Sword copy under id 9999 with price -1 must be refused with its name in the
            // log, leaving three items.
            write(path("Data", "Items", "9999", "item.xml"), File.ReadAllText(path("Data", "Items", "1036", "item.xml"))
                .Replace("<id>1036</id>", "<id>9999</id>").Replace("Long Sword", "Broken").Replace("<price>400</price>", "<price>-1</price>"));
            string picture = path("Data", "Items", "1052", "icon.png");
            write(picture, "no picture");
            Assert.Catch(() => Helper.createImage(picture));
            // Opening with FileShare.None succeeds only if no other handle is still open, so this
            // shows that the failed read released the file.
            File.Open(picture, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            load();

            // The broken item is gone, but the one with the bad icon is still loaded.
            Assert.AreEqual(3, Global.data.items.Count);
            Assert.AreEqual(2, Global.data.champions.Count);
            CollectionAssert.AreEquivalent(new[] { item(1036), item(1052) }, item(3146).itemsFrom);
            CollectionAssert.AreEqual(new[] { item(3146) }, item(1036).itemsInto);
            // Full price adds the parts' prices to the item's own price: Gunblade's 800 plus 400
            // and 435 gives 1635.
            Assert.AreEqual(800 + 400 + 435, item(3146).pricefull);
            CollectionAssert.AreEqual(new[] { "Amplifying Tome", "Hextech Gunblade", "Long Sword" }, texts(get<FlowLayoutPanel>("flpItem")));
            CollectionAssert.AreEqual(new[] { "Annie", "Garen" }, texts(get<FlowLayoutPanel>("flpChampion")));
            StringAssert.Contains("(price) not valid: Broken", log());
            StringAssert.Contains("items loaded: 3", log());
            StringAssert.Contains("champions loaded: 2", log());
        }

        [Test]
        public void J03_championList()
        {
            load();
            FlowLayoutPanel list = get<FlowLayoutPanel>("flpChampion");
            // Filtering ignores case, so GAR finds Garen.
            get<TextBox>("tChampion").Text = "GAR";
            CollectionAssert.AreEqual(new[] { "Garen" }, texts(list));
            get<TextBox>("tChampion").Text = "";
            Assert.AreEqual(11, get<ComboBox>("cbChampionSort").Items.Count);
            get<ComboBox>("cbChampionSort").SelectedIndex = 4;
            CollectionAssert.AreEqual(new[] { "Garen", "Annie" }, texts(list));
            // With the text cleared, only Annie carries the mage tag.
            tick("cbMage");
            CollectionAssert.AreEqual(new[] { "Annie" }, texts(list));

            raise(champion("Annie").button, "OnMouseEnter", EventArgs.Empty);
            // With no counters set, the tooltip shows zeros.
            Assert.AreEqual("played: 0  liked: 0  won: 0", get<ToolTip>("tt").GetToolTip(champion("Annie").button));
        }

        [Test]
        public void J04_itemList()
        {
            load();
            FlowLayoutPanel list = get<FlowLayoutPanel>("flpItem");
            get<TextBox>("tItem").Text = "tome";
            CollectionAssert.AreEqual(new[] { "Amplifying Tome" }, texts(list));
            get<TextBox>("tItem").Text = "";
            Assert.AreEqual(9, get<ComboBox>("cbItemSort").Items.Count);
            get<ComboBox>("cbItemSort").SelectedIndex = 1;
            CollectionAssert.AreEqual(new[] { "Hextech Gunblade", "Amplifying Tome", "Long Sword" }, texts(list));
            tick("cbDamage");
            CollectionAssert.AreEqual(new[] { "Hextech Gunblade", "Long Sword" }, texts(list));

            Label gunblade = item(3146).button;
            raise(gunblade, "OnMouseEnter", EventArgs.Empty);
            ToolTip tt = get<ToolTip>("tt");
            // The tooltip title shows the own price of 800, not the full 1635.
            Assert.AreEqual("Hextech Gunblade (800G)", tt.ToolTipTitle);
            string text = tt.GetToolTip(gunblade);
            // The description is wrapped over more than two lines. Turning the breaks back into
            // spaces must give it back, apart from trailing whitespace, so wrapping only swaps
            // spaces for breaks.
            Assert.Greater(text.Split('\n').Length, 2);
            Assert.AreEqual(item(3146).description, text.Replace("\n", " ").TrimEnd());
        }

        [Test]
        public void J05_itemDetails()
        {
            load();
            clickItem(item(1036).button);
            // The header shows the full price, which for an item without parts equals its own 400.
            Assert.AreEqual("Long Sword  ( 400G )", get<Label>("lItemName").Text);
            Assert.AreEqual("+10 Attack Damage", get<Label>("lItemText").Text);
            CollectionAssert.AreEqual(new[] { "Long Sword", "400" }, texts(get<TableLayoutPanel>("tlpItem")));
            // The into row shows 1235, which is Gunblade's full 1635 less the 400 of the Long
            // Sword already shown.
            CollectionAssert.AreEqual(new[] { "Hextech Gunblade", "1235" }, texts(get<TableLayoutPanel>("tlpInto")));

            Control shown = get<TableLayoutPanel>("tlpItem").Controls[0];
            clickItem(item(3146).button);
            // Showing another item disposes the old controls rather than only removing them.
            Assert.IsTrue(shown.IsDisposed);
            Assert.AreEqual("Hextech Gunblade  ( 1635G )", get<Label>("lItemName").Text);
            CollectionAssert.AreEqual(new[] { "Hextech Gunblade", "800" }, texts(get<TableLayoutPanel>("tlpItem")));
            // The parts are listed with their full prices, and their order is not checked.
            CollectionAssert.AreEquivalent(new[] { "Long Sword", "400", "Amplifying Tome", "435" }, texts(get<TableLayoutPanel>("tlpFrom")));
            Assert.IsEmpty(texts(get<TableLayoutPanel>("tlpInto")));
        }

        [Test]
        public void J06_championDetails()
        {
            // Counters with a wish tag go into custom.xml and a set into set.json before loading,
            // so the details must be read back from these files.
            Helper.serialize(new Custom { played = 3, liked = 1, won = 2, tags = { "wish" } }, path("Data", "Champions", "Annie", "custom.xml"));
            Set set = new Set("Annie", "Custom", "LoLStudio") { mode = 1 };
            set.any.blocks.Add(new Recommended.Block("starting") { items = { new Recommended.Block.Element("1036", 2) } });
            Helper.serializeJSON(set, path("Data", "Champions", "Annie", "set.json"));
            load();
            clickChampion("Annie");

            Assert.IsNotNull(get<Label>("lChampionIcon").Image);
            Assert.AreEqual("Annie", get<Label>("lChampionName").Text);
            Assert.AreEqual("the Dark Child", get<Label>("lChampionTitle").Text);
            // The champion's own tags come first, and more may follow them.
            StringAssert.StartsWith("mage,ranged,recommended", get<Label>("lChampionTags").Text);
            Assert.IsTrue(get<CheckBox>("cbAddWish").Checked);
            Assert.IsFalse(get<CheckBox>("cbAddOwned").Checked);
            Assert.AreEqual(new[] { 3m, 1m, 2m }, new[] { get<NumericUpDown>("nudPlayed").Value, get<NumericUpDown>("nudLiked").Value, get<NumericUpDown>("nudWon").Value });
            // The saved mode 1 selects index 1, and its starting block fills the grid with its
            // header, a slot tagged with the item id and a counter of 2.
            Assert.AreEqual(1, get<ComboBox>("cbMode").SelectedIndex);
            Control block = get<FlowLayoutPanel>("flpGrid").Controls[0];
            Assert.AreEqual("starting", block.Controls[0].Text);
            Assert.AreEqual("1036", block.Controls[1].Tag);
            Assert.AreEqual("2", block.Controls[1].Controls[0].Text);
        }

        [Test]
        public void J07_profile()
        {
            load();
            clickChampion("Annie");
            click("bProfile");
            // PROFILE keeps one static window, reached through PROFILE.profile.
            PROFILE profile = PROFILE.profile;
            Assert.IsTrue(profile.Visible);
            Assert.IsNotNull(get<Label>("lPortrait", profile).Image);
            Assert.AreEqual("Annie", get<Label>("lName", profile).Text);
            Assert.AreEqual("the Dark Child", get<Label>("lTitle", profile).Text);
            Assert.AreEqual("mage,ranged,recommended", get<Label>("lTags", profile).Text);
            StringAssert.StartsWith("There have always been", get<Label>("lHistory", profile).Text);
            string[] spell = texts(get<TableLayoutPanel>("tlpSpells", profile));
            Assert.AreEqual("Disintegrate", spell[1]);
            StringAssert.Contains("Cost:60/65/70/75/80 Mana   Cooldown:4   Range:625", spell[2]);
            string[] tips = texts(get<FlowLayoutPanel>("flpTips", profile));
            CollectionAssert.Contains(tips, " * Storing a stun for use with her ultimate can turn the tide of a team fight.");
            CollectionAssert.Contains(tips, " * Annie's summoned bear, Tibbers, burns opposing units around himself.");
            CollectionAssert.Contains(tips, "Have you seen my bear Tibbers?   - Annie");
            Assert.AreEqual(8, get<TableLayoutPanel>("tlpRating", profile).Controls.Count);

            NumericUpDown level = get<NumericUpDown>("nudLevel", profile);
            TableLayoutPanel table = get<TableLayoutPanel>("tlpLevel", profile);
            // Cells come in rows of four after a header row. The value fits base + per level ×
            // (level − 1): at level 20, 384 + 76 × 19 = 1828, and at level 1 just 384.
            Assert.AreEqual(20, level.Value);
            CollectionAssert.AreEqual(new[] { "Health", "384", "76", "1828" }, texts(table).Skip(4).Take(4));
            Control row = table.Controls[0];
            level.Value = 1;
            CollectionAssert.AreEqual(new[] { "Health", "384", "76", "384" }, texts(table).Skip(4).Take(4));
            // Changing the level rebuilds the table and disposes the old cells.
            Assert.IsTrue(row.IsDisposed);

            // shown again: what it showed before is disposed, pictures too
            Label spellIcon = (Label)get<TableLayoutPanel>("tlpSpells", profile).Controls[0];
            Image[] pictures = { spellIcon.Image, get<Label>("lPortrait", profile).Image, get<Label>("lIcon", profile).Image };
            Control tip = get<FlowLayoutPanel>("flpTips", profile).Controls[0], rating = get<TableLayoutPanel>("tlpRating", profile).Controls[0];
            click("bProfile");
            Assert.IsTrue(spellIcon.IsDisposed && tip.IsDisposed && rating.IsDisposed);
            // A disposed GDI+ image throws ArgumentException when Width is read, so this proves
            // that all three pictures were freed.
            foreach (Image picture in pictures) Assert.Throws<ArgumentException>(() => { int width = picture.Width; });
        }

        [Test]
        public void J08_customTags()
        {
            load();
            clickChampion("Annie");
            tick("cbAddOwned");
            // Ticking cbAddOwned saves at once, so custom.xml already holds the owned tag.
            CollectionAssert.AreEqual(new[] { "owned" }, Helper.deserialize<Custom>(path("Data", "Champions", "Annie", "custom.xml")).tags);

            // Start reloads from disk. Switching to Garen and back must show the tag again, and
            // cbOwned then filters the list down to Annie.
            click("bStart");
            clickChampion("Garen");
            clickChampion("Annie");
            Assert.IsTrue(get<CheckBox>("cbAddOwned").Checked);
            tick("cbOwned");
            CollectionAssert.AreEqual(new[] { "Annie" }, texts(get<FlowLayoutPanel>("flpChampion")));
        }

        [Test]
        public void J09_counters()
        {
            load();
            clickChampion("Annie");
            // Each change lands in champion.custom at once and recalculates the rates. Success 67
            // and fun 33 match 200 won and 100 liked as rounded percentages of 300 played.
            get<NumericUpDown>("nudPlayed").Value = 300;
            get<NumericUpDown>("nudLiked").Value = 100;
            get<NumericUpDown>("nudWon").Value = 200;
            Custom custom = champion("Annie").custom;
            Assert.AreEqual(new[] { 67, 33, 1000 }, new[] { custom.success, custom.fun, custom.love });

            // Switching champion saves, so both the boxes and the file keep the counters.
            clickChampion("Garen");
            clickChampion("Annie");
            Assert.AreEqual(new[] { 300m, 100m, 200m }, new[] { get<NumericUpDown>("nudPlayed").Value, get<NumericUpDown>("nudLiked").Value, get<NumericUpDown>("nudWon").Value });
            Custom saved = Helper.deserialize<Custom>(path("Data", "Champions", "Annie", "custom.xml"));
            Assert.AreEqual(new[] { 300, 100, 200 }, new[] { saved.played, saved.liked, saved.won });
        }

        [Test]
        public void J10_statistics()
        {
            start();
            ComboBox statistics = get<ComboBox>("cbStatistics");
            TableLayoutPanel table = get<TableLayoutPanel>("tlpStatistic");
            statistics.SelectedIndex = 0;
            // With no champions loaded, the table holds only a message.
            CollectionAssert.AreEqual(new[] { "No champions loaded" }, texts(table));

            Helper.serialize(new Custom { played = 4, liked = 1, won = 3 }, path("Data", "Champions", "Garen", "custom.xml"));
            click("bStart");
            // Expected for each statistic: played 4, liked 1 and won 3, then 75% for 3 won of 4,
            // 25% for 1 liked of 4, and 13.
            string[] values = { "4", "1", "3", "75%", "25%", "13" };
            // Index 0 is already selected, so the selection is cleared first; setting 0 again
            // would otherwise not raise SelectedIndexChanged.
            statistics.SelectedIndex = -1;
            for (int i = 0; i < 6; i++)
            {
                statistics.SelectedIndex = i;
                Assert.AreEqual(new[] { "Garen", values[i] }, texts(table).Take(2).ToArray());
                // Three controls make one row, so only Garen is listed, and his bar is full.
                Assert.AreEqual(3, table.Controls.Count);
                Assert.AreEqual(((ProgressBar)table.Controls[2]).Maximum, ((ProgressBar)table.Controls[2]).Value);
            }
        }

        [Test]
        public void J11_itemSet()
        {
            write(path("Data", "Champions", "Garen", "set.json"), "{ broken");
            load();
            // A set.json that is not JSON drops Garen entirely, is logged, and is left on disk as
            // it was.
            Assert.IsNull(champion("Garen"));
            Assert.IsTrue(logged("(set) not valid: Garen"));
            Assert.AreEqual("{ broken", File.ReadAllText(path("Data", "Champions", "Garen", "set.json")));
            clickChampion("Annie");
            get<ComboBox>("cbMode").SelectedIndex = 1;
            FlowLayoutPanel block = (FlowLayoutPanel)get<FlowLayoutPanel>("flpGrid").Controls[0];
            Assert.AreEqual("starting", block.Controls[0].Text);
            Label slot = (Label)block.Controls[1];
            // The grid starts with a starting block and one empty slot tagged 0000.
            Assert.AreEqual("0000", slot.Tag);

            // Dropping Long Sword fills the slot with a count of 1 and adds a new empty slot after
            // it.
            drop(item(1036).button, slot);
            Assert.AreEqual("1036", slot.Tag);
            Assert.AreEqual("1", slot.Controls[0].Text);
            Assert.AreEqual("0000", block.Controls[2].Tag);
            // The counter is edited before saving, so the saved count is checked too.
            slot.Controls[0].Text = "3";
            click("bSaveSet");
            StringAssert.Contains("1036", File.ReadAllText(path("Data", "Champions", "Annie", "set.json")));

            click("bStart");
            clickChampion("Annie");
            // After reloading, the mode, the slots and the count come back from set.json.
            Assert.AreEqual(1, get<ComboBox>("cbMode").SelectedIndex);
            block = (FlowLayoutPanel)get<FlowLayoutPanel>("flpGrid").Controls[0];
            Assert.AreEqual(new object[] { "1036", "0000" }, block.Controls.Cast<Control>().Skip(1).Select(c => c.Tag).ToArray());
            Assert.AreEqual("3", block.Controls[1].Controls[0].Text);
        }

        [Test]
        public void J12_deploy()
        {
            string folder = path("LoL", "Config", "Champions", "Annie", "Recommended");
            // A file already in the Recommended folder must be gone after saving with deploy on,
            // leaving only the written file.
            write(Path.Combine(folder, "old.json"), "{}");
            load();
            clickChampion("Annie");
            get<ComboBox>("cbMode").SelectedIndex = 1;
            get<CheckBox>("cbDeploy").Checked = true;
            click("bSaveSet");
            CollectionAssert.AreEqual(new[] { "LoLStudio2any.json" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            Assert.AreEqual("Annie", Helper.deserializeJSON<Recommended>(Path.Combine(folder, "LoLStudio2any.json")).champion);
        }

        [Test]
        public void J13_settings()
        {
            load();
            get<ComboBox>("cbItemSize").SelectedIndex = 4;
            // button1 saves the settings, and after this first save the loaded items and their
            // buttons are gone. With cbAutoOptions checked, the second save loads them again at
            // the new sizes.
            click("button1");
            Assert.AreEqual(4, Helper.deserialize<Settings>(Path.Combine(Application.StartupPath, "settings.xml")).itemSize);
            Assert.IsEmpty(Global.data.items);
            Assert.AreEqual(0, get<FlowLayoutPanel>("flpItem").Controls.Count);

            get<ComboBox>("cbChampionSize").SelectedIndex = 0;
            get<CheckBox>("cbAutoOptions").Checked = true;
            click("button1");
            Assert.AreEqual(3, Global.data.items.Count);
            // Item size index 4 makes item buttons 70 wide, and champion size index 0 makes
            // champion buttons 38 wide.
            Assert.AreEqual(70, item(1036).button.Width);
            Assert.AreEqual(38, champion("Annie").button.Width);
            // Buttons made with an explicit width and height take exactly those.
            foreach (Label wide in new[] { Factory.createItemButton(item(1036), 40, 20), Factory.createChampionButton(champion("Annie"), 40, 20), Factory.createPictureLabel(item(1036).iconImage, 40, 20) })
                Assert.AreEqual(new[] { 40, 20 }, new[] { wide.Width, wide.Height });
        }

        [Test]
        public void J14_log()
        {
            Settings settings = this.settings();
            settings.verbose = true;
            load(settings);
            string[] lines = log().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // The newest line comes first, so with verbose on the top line is the DEBUG line for
            // the end of loading.
            StringAssert.IsMatch(@"^\d\d:\d\d:\d\d DEBUG loading finished$", lines[0]);
            int champions = Array.FindIndex(lines, l => l.EndsWith(" champions loaded: 2"));
            int items = Array.FindIndex(lines, l => l.EndsWith(" items loaded: 3"));
            // Because the newest lines come first, champions appearing above items means the item
            // count was logged before the champion count.
            Assert.That(champions >= 0 && champions < items);
            Assert.That(lines.Any(l => l.EndsWith(" DEBUG reading Long Sword")));
        }

        [Test]
        public void J15_rowsAndNormalize()
        {
            // The filler values show which column each field reads: selectSoundPath reads the last
            // of 37 columns, hotkey reads column 11 and epicness reads column 33. DBNull becomes
            // null.
            Champion c = Champion.createList(table(37, 1, "Annie", "Annie", DBNull.Value))[0];
            Assert.AreEqual(new object[] { 1, "Annie", "Annie", null, 36 }, new object[] { c.id, c.name, c.displayName, c.title, Convert.ToInt32(c.selectSoundPath) });
            Ability a = Ability.createList(table(12, 7, 2, 1, "Disintegrate"))[0];
            Assert.AreEqual(new object[] { 7, 2, 1, "Disintegrate", 11m }, new object[] { a.id, a.rank, a.championId, a.name, Convert.ToDecimal(a.hotkey) });
            SetItem s = SetItem.createList(table(4, 1, 2, 1036, "ARAM"))[0];
            Assert.AreEqual(new object[] { 1036, "ARAM" }, new object[] { s.itemId, s.gameMode });
            Item i = Item.createList(table(34, 1036, "Long Sword", DBNull.Value, DBNull.Value, 400))[0];
            Assert.AreEqual(new object[] { 1036, "Long Sword", null, 400, 33 }, new object[] { i.id, i.name, i.description, i.price, i.epicness });
            Recipe r = Recipe.createList(table(3, 5, 1036, 3146))[0];
            Assert.AreEqual(new[] { 1036, 3146 }, new[] { r.recipeItemId, r.buildsToItemId });
            Category g = Category.createList(table(4, 1, 1036, 2, "damage"))[0];
            Assert.AreEqual("damage", g.name);

            // Without flags only letters and digits stay. The one-flag call gives lower case
            // without the apostrophe, and the two-flag call also keeps the colon and the space but
            // drops the slash and the equals sign.
            Assert.AreEqual("DrMundo2", Helper.normalize("Dr. Mundo 2!"));
            Assert.AreEqual("khazix", Helper.normalize("Kha'Zix", true));
            Assert.AreEqual("c:lol key", Helper.normalize("C:/LoL key=", true, true));
        }

        // a table of one row: the values given, then each further column holds its own index
        private DataTable table(int columns, params object[] values)
        {
            DataTable table = new DataTable();
            object[] row = new object[columns];
            for (int i = 0; i < columns; i++)
            {
                table.Columns.Add("c" + i, typeof(object));
                // Every column is typed object, so DBNull and mixed values fit. For example,
                // table(12, 7, 2, 1, "Disintegrate") fills columns 4 to 11 with the values 4 to
                // 11.
                row[i] = i < values.Length ? values[i] : i;
            }
            table.Rows.Add(row);
            return table;
        }

        [Test]
        public void J16_messaging()
        {
            // a receiver that unsubscribes and throws while handling neither stops the others nor hides the error
            Receiver receiver = new Receiver(), failing = new Receiver { fail = true };
            // failing is subscribed first, so the sender must still go on to receiver after
            // failing has thrown.
            Messenger.subscribe(failing, MsgType.log);
            Messenger.subscribe(receiver, MsgType.log);
            // A type that nobody subscribed to reaches no one.
            Messenger.send(MsgType.test, "test");
            // The handler's exception surfaces wrapped in an AggregateException, and the extra
            // arguments arrive in message as an object array.
            Assert.Throws<AggregateException>(() => Messenger.send(MsgType.log, "one", true));
            Messenger.unsubscribe(receiver, MsgType.log);
            // Both receivers are gone now, failing having unsubscribed itself during delivery, so
            // receiver got only one message.
            Messenger.send(MsgType.log, "two");
            Assert.AreEqual(new object[] { "one", true }, receiver.received.Single().message);

            Msg.register(failing, new Msg.status());
            Msg.register(receiver, new Msg.status());
            // Msg works the same way, keyed by the message class, so a shutdown reaches neither
            // status subscriber.
            Msg.send(new Msg.shutdown());
            Assert.Throws<AggregateException>(() => Msg.send(new Msg.status(42)));
            Msg.unregister(receiver, new Msg.status());
            // After unregistering, nobody hears status 7, so only 42 was kept.
            Msg.send(new Msg.status(7));
            Assert.AreEqual(42, ((Msg.status)receiver.msgs.Single()).value);
        }

        private class Receiver : MsgReceiver, Msg.receiver
        {
            public List<Message> received = new List<Message>();
            public List<Msg> msgs = new List<Msg>();
            public bool fail;
            public void msgReceive(Message message)
            {
                // Unsubscribing from inside the handler changes the subscriber list while it is
                // being delivered.
                if (fail) { Messenger.unsubscribe(this, message.type); throw new InvalidOperationException(); }
                received.Add(message);
            }
            public void MsgReceive(Msg message)
            {
                if (fail) { Msg.unregister(this, message); throw new InvalidOperationException(); }
                msgs.Add(message);
            }
        }
    }
}
