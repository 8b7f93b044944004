/*
 * Starts the Windows Forms application and keeps process-wide state: one Data instance with the
 * loaded lists and one Settings instance read from and written to settings.xml beside the
 * executable. Settings.correct repairs or rejects the values and logs through MAIN.main.add2Log,
 * so the main form must exist before settings are loaded or saved. The lookup helpers search the
 * global lists by id unless a list is passed in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("LoLStudio2.Tests")]

namespace LoLStudio2
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both calls have to run before Application.Run creates the first window.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MAIN());
        }
    }

    public static class Global
    {
        public static Data data = new Data();
        public static Settings settings = new Settings();

        /// <summary>
        /// Reads settings.xml next to the executable; a null result falls back to defaults, and
        /// correct then repairs paths and sizes, possibly creating Data and LoL folders under the
        /// startup path. Always returns true.
        /// </summary>
        public static bool loadSettings()
        {
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            path = Path.Combine(path, "settings.xml");

            settings = Helper.deserialize<Settings>(path);
            if (settings == null)
                settings = new Settings();

            // With save false, correct returns this, so the assignment keeps the same object.
            settings = settings.correct();

            return true;
        }

        /// <summary>
        /// Checks the new settings in strict mode first; if any value is bad, the user is told and
        /// neither the file nor Global.settings changes.
        /// </summary>
        public static void saveSettings(Settings settings)
        {
            if (settings.correct(true) == null)
            {
                MessageBox.Show("Invalid settings. Check the log to see what's wrong.");
                return;
            }

            // Compared against the current Global.settings before that field is replaced, so a
            // change of data path, game path or icon size unloads the main form's content.
            if (Global.settings.pathData != settings.pathData || Global.settings.pathLoL != settings.pathLoL)
            {
                MAIN.main.unload();
            }

            if (Global.settings.championSize != settings.championSize || Global.settings.itemSize != settings.itemSize)
            {
                MAIN.main.unload();
            }

            string path = Path.GetDirectoryName(Application.ExecutablePath);
            path = Path.Combine(path, "settings.xml");

            // The in-memory settings switch before the file is written.
            Global.settings = settings;
            Helper.serialize(settings, path);
        }

        /// <summary>
        /// List.Find returns the first champion with this id, or null if none matches; without a
        /// list the global champion list is searched.
        /// </summary>
        public static Champion getChampionByID(int id, List<Champion> champions = null)
        {
            if (champions == null) champions = data.champions;
            return champions.Find(c => {return c.id == id;});
        }

        /// <summary>
        /// Text that does not parse as an int yields null instead of throwing.
        /// </summary>
        public static Champion getChampionByID(string id, List<Champion> champions = null)
        {
            int i;
            if (!int.TryParse(id, out i)) return null;
            return getChampionByID(i, champions);
        }

        /// <summary>
        /// Same as the champion lookup: first item with this id or null, searching the global item
        /// list by default.
        /// </summary>
        public static Item getItemByID(int id, List<Item> items = null)
        {
            if (items == null) items = data.items;
            return items.Find(c => { return c.id == id; });
        }

        public static Item getItemByID(string id, List<Item> items = null)
        {
            int i;
            if (!int.TryParse(id, out i)) return null;
            return getItemByID(i, items);
        }
    }

    /// <summary>
    /// Persisted settings; only the size indexes 0 to 4 are stored, and itemSizeInt and
    /// championSizeInt are derived from them by correct.
    /// </summary>
    public class Settings
    {
        public String pathData = "";
        public String pathLoL = "";

        public int itemSize = 2; // from 0 to 4 (5 steps)
        public int championSize = 2; // from 0 to 4 (5 steps)

        public bool remindPath = true;
        public bool loadStartup;
        public bool loadOption;
        public bool verbose;

        [XmlIgnore]
        public int itemSizeInt = 50;
        [XmlIgnore]
        public int championSizeInt = 50;

        /// <summary>
        /// With save false, every bad value is logged and replaced (missing folders are created
        /// under the startup path, out-of-range sizes become 2) and this is returned. With save
        /// true, the first bad value is logged and null is returned, so later checks do not run.
        /// </summary>
        public Settings correct(bool save = false)
        {
            if (!System.IO.Directory.Exists(pathData))
            {
               MAIN.main.add2Log("Settings: Data directory was not found");
               if (save) return null;
               pathData = System.IO.Path.Combine(Application.StartupPath, "Data");
               System.IO.Directory.CreateDirectory(pathData);
            }
            if (!System.IO.Directory.Exists(pathLoL))
            {
                MAIN.main.add2Log("Settings: League of Legends directory was not found");
                if (save) return null;
                pathLoL = System.IO.Path.Combine(Application.StartupPath,"LoL");
                System.IO.Directory.CreateDirectory(pathLoL);
            }

            if (championSize > 4 || championSize < 0)
            {
                MAIN.main.add2Log("Settings: Champion icon size must be between 0 and 4");
                if (save) return null;
                championSize = 2;
            }
            if (itemSize > 4 || itemSize < 0)
            {
                MAIN.main.add2Log("Settings: Item icon size must be between 0 and 4");
                if (save) return null;
                itemSize = 2;
            }

            // Index to size: 0→38, 1→43, 2→50, 3→58, 4→70; for example, championSize 3 gives
            // championSizeInt 58.
            switch (championSize)
            {
                case 0: championSizeInt = 38; break;
                case 1: championSizeInt = 43; break;
                case 2: championSizeInt = 50; break;
                case 3: championSizeInt = 58; break;
                case 4: championSizeInt = 70; break;
                default: championSizeInt = 50; break;
            }
            switch (itemSize)
            {
                case 0: itemSizeInt = 38; break;
                case 1: itemSizeInt = 43; break;
                case 2: itemSizeInt = 50; break;
                case 3: itemSizeInt = 58; break;
                case 4: itemSizeInt = 70; break;
                default: itemSizeInt = 50; break;
            }

            // The reminder shows once per true value; remindPath becomes false, and saving the
            // settings keeps it off on later runs.
            if (remindPath)
            {
                MessageBox.Show("Please go to 'Settings' and set your League of Legends \ninstallation directory if you want custom item sets to \nshow up in the game.", "LoLStudio Reminder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                remindPath = false;
            }

            return this;
        }
    }

    /// <summary>
    /// Holds the loaded champions and items that the Global lookups search by default, plus further
    /// lists and single records.
    /// </summary>
    public class Data
    {
        public List<Item> items = new List<Item>();
        public List<Item> itemsgui = new List<Item>();
        public List<String> itemtags = new List<String>();
        public List<String> itemtagsrem = new List<string>();

        public List<Champion> champions = new List<Champion>();
        public List<Champion> championsgui = new List<Champion>();
        public List<String> championtags = new List<string>();
        public List<String> championtagsrem = new List<string>();

        public Item item = new Item();
        public Champion champion = new Champion();
    }
}
