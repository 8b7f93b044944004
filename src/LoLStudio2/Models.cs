/*
 * Holds the data records for champions, their abilities and recommended items, shop items with
 * their recipes and categories, and per-champion play statistics. Each record type has a
 * createList that walks every row of a DataTable and a create that copies columns by position into
 * fields, so the column order of the incoming table must match the index order used in create.
 * Fields marked XmlIgnore (row ids, foreign keys, most file paths, images, UI labels and derived
 * numbers) are left out when the objects are written with XmlSerializer, while the nested lists
 * travel with their parent. Custom keeps raw counters and derives two percentages and a score from
 * them in calculate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LoLStudio2
{
    /// <summary>
    /// One champion record: stats and texts from a table row, lists of abilities and recommended
    /// items, the item set being edited, and UI objects. Only the fields read in create come from
    /// the row; date, folder, images, button and custom keep their defaults until other code
    /// assigns them.
    /// </summary>
    public class Champion
    {
        /// <summary>
        /// create never touches this list; it starts empty so callers can Add to it without a null
        /// check.
        /// </summary>
        public List<Ability> abilities = new List<Ability>();
        /// <summary>
        /// The edited item set is left out of the XML form, so it is not stored along with the
        /// champion's XML.
        /// </summary>
        [XmlIgnore]
        public Set set = new Set();
        public List<SetItem> setitems = new List<SetItem>();

        /// <summary>
        /// Read from column 0; Global.getChampionByID matches on this value.
        /// </summary>
        public int id;
        public String name;
        public String displayName;
        public String title;

        public String iconPath;
        public String portraitPath;
        [XmlIgnore]
        public String splashPath;
        [XmlIgnore]
        public String danceVideoPath;
        public String tags;

        public String description;
        public String quote;
        public String quoteAuthor;

        /// <summary>
        /// The decimal stats come in Base/Level pairs and are read from columns 12 to 29 in the
        /// order they are declared here.
        /// </summary>
        public decimal range;
        public decimal moveSpeed;

        public decimal armorBase;
        public decimal armorLevel;

        public decimal manaBase;
        public decimal manaLevel;
        public decimal criticalChanceBase;
        public decimal criticalChanceLevel;
        public decimal manaRegenBase;
        public decimal manaRegenLevel;
        public decimal healthRegenBase;
        public decimal healthRegenLevel;
        public decimal magicResistBase;
        public decimal magicResistLevel;
        public decimal healthBase;
        public decimal healthLevel;
        public decimal attackBase;
        public decimal attackLevel;

        /// <summary>
        /// Ratings are whole numbers from columns 30 to 33; Convert.ToInt32 throws if a cell holds
        /// text that is not a number.
        /// </summary>
        public int ratingDefense;
        public int ratingMagic;
        public int ratingDifficulty;
        public int ratingAttack;

        public String tips;
        public String opponentTips;

        [XmlIgnore]
        public String selectSoundPath;

        /// <summary>
        /// create never assigns date, so it stays 0 unless other code sets it, yet it is written to
        /// XML.
        /// </summary>
        public decimal date;
        [XmlIgnore]
        public String folder;

        [XmlIgnore]
        public Image iconImage;
        [XmlIgnore]
        public Image portraitImage;
        [XmlIgnore]
        public Label button;
        [XmlIgnore]
        public Custom custom;

        /// <summary>
        /// Builds one Champion per row, in table order; an empty table yields an empty list, not
        /// null. The result of create is not checked because it is always true.
        /// </summary>
        public static List<Champion> createList(DataTable table)
        {
            List<Champion> list = new List<Champion>();
            foreach (DataRow row in table.Rows)
            {
                Champion champion = new Champion();
                champion.create(row);
                list.Add(champion);
            }
            return list;
        }

        /// <summary>
        /// Copies columns 0 to 36 by position into fields, skipping any DBNull cell so that field
        /// keeps its current value (0 or null on a new object). A row with fewer than 37 columns
        /// makes row[i] throw, and a cell that cannot be converted throws from Convert. Always
        /// returns true.
        /// </summary>
        public bool create(DataRow row)
        {
            if (!Convert.IsDBNull(row[0]))
                this.id = Convert.ToInt32(row[0]);
            if (!Convert.IsDBNull(row[1]))
                this.name = Convert.ToString(row[1]);
            if (!Convert.IsDBNull(row[2]))
                this.displayName = Convert.ToString(row[2]);
            if (!Convert.IsDBNull(row[3]))
                this.title = Convert.ToString(row[3]);
            if (!Convert.IsDBNull(row[4]))
                this.iconPath = Convert.ToString(row[4]);
            if (!Convert.IsDBNull(row[5]))
                this.portraitPath = Convert.ToString(row[5]);
            if (!Convert.IsDBNull(row[6]))
                this.splashPath = Convert.ToString(row[6]);
            if (!Convert.IsDBNull(row[7]))
                this.danceVideoPath = Convert.ToString(row[7]);
            if (!Convert.IsDBNull(row[8]))
                this.tags = Convert.ToString(row[8]);
            if (!Convert.IsDBNull(row[9]))
                this.description = Convert.ToString(row[9]);
            if (!Convert.IsDBNull(row[10]))
                this.quote = Convert.ToString(row[10]);
            if (!Convert.IsDBNull(row[11]))
                this.quoteAuthor = Convert.ToString(row[11]);
            // Range and move speed go through Convert.ToDecimal, so integer and floating-point
            // columns both convert.
            if (!Convert.IsDBNull(row[12]))
                this.range = Convert.ToDecimal(row[12]);
            if (!Convert.IsDBNull(row[13]))
                this.moveSpeed = Convert.ToDecimal(row[13]);
            if (!Convert.IsDBNull(row[14]))
                this.armorBase = Convert.ToDecimal(row[14]);
            if (!Convert.IsDBNull(row[15]))
                this.armorLevel = Convert.ToDecimal(row[15]);
            if (!Convert.IsDBNull(row[16]))
                this.manaBase = Convert.ToDecimal(row[16]);
            if (!Convert.IsDBNull(row[17]))
                this.manaLevel = Convert.ToDecimal(row[17]);
            if (!Convert.IsDBNull(row[18]))
                this.criticalChanceBase = Convert.ToDecimal(row[18]);
            if (!Convert.IsDBNull(row[19]))
                this.criticalChanceLevel = Convert.ToDecimal(row[19]);
            if (!Convert.IsDBNull(row[20]))
                this.manaRegenBase = Convert.ToDecimal(row[20]);
            if (!Convert.IsDBNull(row[21]))
                this.manaRegenLevel = Convert.ToDecimal(row[21]);
            if (!Convert.IsDBNull(row[22]))
                this.healthRegenBase = Convert.ToDecimal(row[22]);
            if (!Convert.IsDBNull(row[23]))
                this.healthRegenLevel = Convert.ToDecimal(row[23]);
            if (!Convert.IsDBNull(row[24]))
                this.magicResistBase = Convert.ToDecimal(row[24]);
            if (!Convert.IsDBNull(row[25]))
                this.magicResistLevel = Convert.ToDecimal(row[25]);
            if (!Convert.IsDBNull(row[26]))
                this.healthBase = Convert.ToDecimal(row[26]);
            if (!Convert.IsDBNull(row[27]))
                this.healthLevel = Convert.ToDecimal(row[27]);
            if (!Convert.IsDBNull(row[28]))
                this.attackBase = Convert.ToDecimal(row[28]);
            if (!Convert.IsDBNull(row[29]))
                this.attackLevel = Convert.ToDecimal(row[29]);
            if (!Convert.IsDBNull(row[30]))
                this.ratingDefense = Convert.ToInt32(row[30]);
            if (!Convert.IsDBNull(row[31]))
                this.ratingMagic = Convert.ToInt32(row[31]);
            if (!Convert.IsDBNull(row[32]))
                this.ratingDifficulty = Convert.ToInt32(row[32]);
            if (!Convert.IsDBNull(row[33]))
                this.ratingAttack = Convert.ToInt32(row[33]);
            if (!Convert.IsDBNull(row[34]))
                this.tips = Convert.ToString(row[34]);
            if (!Convert.IsDBNull(row[35]))
                this.opponentTips = Convert.ToString(row[35]);
            // The select sound path is the last column read; any column past index 36 is ignored.
            if (!Convert.IsDBNull(row[36]))
                this.selectSoundPath = Convert.ToString(row[36]);

            return true;
        }
    }

    /// <summary>
    /// One ability of a champion; championId ties it to Champion.id. Only rank, name, cost,
    /// cooldown, icon path, range, effect and description reach the XML form.
    /// </summary>
    public class Ability
    {
        [XmlIgnore] public int id;
        public int rank;
        [XmlIgnore]
        public int championId;
        public String name;
        /// <summary>
        /// Cost and cooldown are kept as text, so values that are not plain numbers pass through
        /// unchanged.
        /// </summary>
        public String cost;
        public String cooldown;

        public String iconPath;
        [XmlIgnore]
        public String videoPath;

        public decimal range;
        public String effect;
        public String description;

        [XmlIgnore]
        public String hotkey;

        [XmlIgnore]
        public Image iconImage;

        /// <summary>
        /// Same row-by-row pattern as Champion.createList: one Ability per row, an empty list for
        /// an empty table.
        /// </summary>
        public static List<Ability> createList(DataTable table)
        {
            List<Ability> list = new List<Ability>();
            foreach (DataRow row in table.Rows)
            {
                Ability ability = new Ability();
                ability.create(row);
                list.Add(ability);
            }
            return list;
        }

        /// <summary>
        /// Reads twelve columns by position, 0 to 11; DBNull cells leave the field unchanged.
        /// Always returns true.
        /// </summary>
        public bool create(DataRow row)
        {
            if (!Convert.IsDBNull(row[0]))
                this.id = Convert.ToInt32(row[0]);
            if (!Convert.IsDBNull(row[1]))
                this.rank = Convert.ToInt32(row[1]);
            if (!Convert.IsDBNull(row[2]))
                this.championId = Convert.ToInt32(row[2]);
            if (!Convert.IsDBNull(row[3]))
                this.name = Convert.ToString(row[3]);
            if (!Convert.IsDBNull(row[4]))
                this.cost = Convert.ToString(row[4]);
            if (!Convert.IsDBNull(row[5]))
                this.cooldown = Convert.ToString(row[5]);
            if (!Convert.IsDBNull(row[6]))
                this.iconPath = Convert.ToString(row[6]);
            if (!Convert.IsDBNull(row[7]))
                this.videoPath = Convert.ToString(row[7]);
            if (!Convert.IsDBNull(row[8]))
                this.range = Convert.ToDecimal(row[8]);
            if (!Convert.IsDBNull(row[9]))
                this.effect = Convert.ToString(row[9]);
            if (!Convert.IsDBNull(row[10]))
                this.description = Convert.ToString(row[10]);
            if (!Convert.IsDBNull(row[11]))
                this.hotkey = Convert.ToString(row[11]);

            return true;
        }
    }

    /// <summary>
    /// Ties a champion to an item id for a game mode; in XML only itemId and gameMode remain,
    /// because the row id and champion id are ignored there.
    /// </summary>
    public class SetItem
    {
        [XmlIgnore] public int id;
        [XmlIgnore]
        public int championId;
        public int itemId;
        public String gameMode;

        /// <summary>
        /// One SetItem per row in table order; an empty table gives an empty list.
        /// </summary>
        public static List<SetItem> createList(DataTable table)
        {
            List<SetItem> list = new List<SetItem>();
            foreach (DataRow row in table.Rows)
            {
                SetItem item = new SetItem();
                item.create(row);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Reads four positional columns: row id, champion id, item id and game mode. Always
        /// returns true.
        /// </summary>
        public bool create(DataRow row)
        {
            if (!Convert.IsDBNull(row[0]))
                this.id = Convert.ToInt32(row[0]);
            if (!Convert.IsDBNull(row[1]))
                this.championId = Convert.ToInt32(row[1]);
            if (!Convert.IsDBNull(row[2]))
                this.itemId = Convert.ToInt32(row[2]);
            if (!Convert.IsDBNull(row[3]))
                this.gameMode = Convert.ToString(row[3]);

            return true;
        }
    }

    /// <summary>
    /// A shop item with flat and percent stat modifiers. itemsInto and itemsFrom hold object
    /// references and are not serialized, while recipesInto and recipesFrom hold id pairs that are,
    /// so the build links survive XML only as ids.
    /// </summary>
    public class Item
    {
        [XmlIgnore] public List<Item> itemsInto = new List<Item>();
        [XmlIgnore] public List<Item> itemsFrom = new List<Item>();
        /// <summary>
        /// Unlike the object lists above, these hold only Recipe id pairs.
        /// </summary>
        public List<Recipe> recipesInto = new List<Recipe>();
        public List<Recipe> recipesFrom = new List<Recipe>();
        public List<Category> categories = new List<Category>();

        /// <summary>
        /// Read from column 0; Global.getItemByID matches on this value.
        /// </summary>
        public int id;
        public String name;
        public String description;

        public String iconPath;
        public int price;

        /// <summary>
        /// Each stat has a flat and a percent modifier; create reads them from columns 5 to 32 in
        /// exactly the order declared here.
        /// </summary>
        public decimal flatHPPoolMod;
        public decimal flatMPPoolMod;
        public decimal percentHPPoolMod;
        public decimal percentMPPoolMod;

        public decimal flatHPRegenMod;
        public decimal percentHPRegenMod;

        public decimal flatMPRegenMod;
        public decimal percentMPRegenMod;

        public decimal flatArmorMod;
        public decimal percentArmorMod;

        public decimal flatAttackDamageMod;
        public decimal percentAttackDamageMod;

        public decimal flatAbilityPowerMod;
        public decimal percentAbilityPowerMod;

        public decimal flatMovementSpeedMod;
        public decimal percentMovementSpeedMod;

        public decimal flatAttackSpeedMod;
        public decimal percentAttackSpeedMod;

        public decimal flatDodgeMod;
        public decimal percentDodgeMod;

        public decimal flatCritChanceMod;
        public decimal percentCritChanceMod;

        public decimal flatCritDamageMod;
        public decimal percentCritDamageMod;

        public decimal flatMagicResistMod;
        public decimal percentMagicResistMod;

        public decimal flatEXPBonus;
        public decimal percentEXPBonus;

        public int epicness;
        public decimal date;
        [XmlIgnore]
        public String folder;
        /// <summary>
        /// Not read by create and never serialized, so it stays 0 unless other code assigns it.
        /// </summary>
        [XmlIgnore]
        public int pricefull;
        [XmlIgnore]
        public Image iconImage;
        [XmlIgnore]
        public Label button;

        /// <summary>
        /// One Item per row in table order; an empty table gives an empty list.
        /// </summary>
        public static List<Item> createList(DataTable table)
        {
            List<Item> list = new List<Item>();
            foreach (DataRow row in table.Rows)
            {
                Item item = new Item();
                item.create(row);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Reads 34 columns, 0 to 33; price and epicness are converted to int, every column between
        /// them to decimal. DBNull leaves the default. Always returns true.
        /// </summary>
        public bool create(DataRow row)
        {
            if (!Convert.IsDBNull(row[0]))
                this.id = Convert.ToInt32(row[0]);
            if (!Convert.IsDBNull(row[1]))
                this.name = Convert.ToString(row[1]);
            if (!Convert.IsDBNull(row[2]))
                this.description = Convert.ToString(row[2]);
            if (!Convert.IsDBNull(row[3]))
                this.iconPath = Convert.ToString(row[3]);
            if (!Convert.IsDBNull(row[4]))
                this.price = Convert.ToInt32(row[4]);
            if (!Convert.IsDBNull(row[5]))
                this.flatHPPoolMod = Convert.ToDecimal(row[5]);
            if (!Convert.IsDBNull(row[6]))
                this.flatMPPoolMod = Convert.ToDecimal(row[6]);
            if (!Convert.IsDBNull(row[7]))
                this.percentHPPoolMod = Convert.ToDecimal(row[7]);
            if (!Convert.IsDBNull(row[8]))
                this.percentMPPoolMod = Convert.ToDecimal(row[8]);
            if (!Convert.IsDBNull(row[9]))
                this.flatHPRegenMod = Convert.ToDecimal(row[9]);
            if (!Convert.IsDBNull(row[10]))
                this.percentHPRegenMod = Convert.ToDecimal(row[10]);
            if (!Convert.IsDBNull(row[11]))
                this.flatMPRegenMod = Convert.ToDecimal(row[11]);
            if (!Convert.IsDBNull(row[12]))
                this.percentMPRegenMod = Convert.ToDecimal(row[12]);
            if (!Convert.IsDBNull(row[13]))
                this.flatArmorMod = Convert.ToDecimal(row[13]);
            if (!Convert.IsDBNull(row[14]))
                this.percentArmorMod = Convert.ToDecimal(row[14]);
            if (!Convert.IsDBNull(row[15]))
                this.flatAttackDamageMod = Convert.ToDecimal(row[15]);
            if (!Convert.IsDBNull(row[16]))
                this.percentAttackDamageMod = Convert.ToDecimal(row[16]);
            if (!Convert.IsDBNull(row[17]))
                this.flatAbilityPowerMod = Convert.ToDecimal(row[17]);
            if (!Convert.IsDBNull(row[18]))
                this.percentAbilityPowerMod = Convert.ToDecimal(row[18]);
            if (!Convert.IsDBNull(row[19]))
                this.flatMovementSpeedMod = Convert.ToDecimal(row[19]);
            if (!Convert.IsDBNull(row[20]))
                this.percentMovementSpeedMod = Convert.ToDecimal(row[20]);
            if (!Convert.IsDBNull(row[21]))
                this.flatAttackSpeedMod = Convert.ToDecimal(row[21]);
            if (!Convert.IsDBNull(row[22]))
                this.percentAttackSpeedMod = Convert.ToDecimal(row[22]);
            if (!Convert.IsDBNull(row[23]))
                this.flatDodgeMod = Convert.ToDecimal(row[23]);
            if (!Convert.IsDBNull(row[24]))
                this.percentDodgeMod = Convert.ToDecimal(row[24]);
            if (!Convert.IsDBNull(row[25]))
                this.flatCritChanceMod = Convert.ToDecimal(row[25]);
            if (!Convert.IsDBNull(row[26]))
                this.percentCritChanceMod = Convert.ToDecimal(row[26]);
            if (!Convert.IsDBNull(row[27]))
                this.flatCritDamageMod = Convert.ToDecimal(row[27]);
            if (!Convert.IsDBNull(row[28]))
                this.percentCritDamageMod = Convert.ToDecimal(row[28]);
            if (!Convert.IsDBNull(row[29]))
                this.flatMagicResistMod = Convert.ToDecimal(row[29]);
            if (!Convert.IsDBNull(row[30]))
                this.percentMagicResistMod = Convert.ToDecimal(row[30]);
            if (!Convert.IsDBNull(row[31]))
                this.flatEXPBonus = Convert.ToDecimal(row[31]);
            if (!Convert.IsDBNull(row[32]))
                this.percentEXPBonus = Convert.ToDecimal(row[32]);
            if (!Convert.IsDBNull(row[33]))
                this.epicness = Convert.ToInt32(row[33]);

            return true;
        }
    }

    /// <summary>
    /// Pairs two item ids read from columns 1 and 2; only these two ids are serialized, not the row
    /// id.
    /// </summary>
    public class Recipe
    {
        [XmlIgnore] public int id;
        public int recipeItemId;
        public int buildsToItemId;

        public static List<Recipe> createList(DataTable table)
        {
            List<Recipe> list = new List<Recipe>();
            foreach (DataRow row in table.Rows)
            {
                Recipe recipe = new Recipe();
                recipe.create(row);
                list.Add(recipe);
            }
            return list;
        }

        /// <summary>
        /// Reads three positional columns: row id, recipe item id and builds-to item id. Always
        /// returns true.
        /// </summary>
        public bool create(DataRow row)
        {
            if (!Convert.IsDBNull(row[0]))
                this.id = Convert.ToInt32(row[0]);
            if (!Convert.IsDBNull(row[1]))
                this.recipeItemId = Convert.ToInt32(row[1]);
            if (!Convert.IsDBNull(row[2]))
                this.buildsToItemId = Convert.ToInt32(row[2]);

            return true;
        }
    }

    /// <summary>
    /// A category name attached to an item; only name is serialized, so the item and category ids
    /// are lost in the XML form.
    /// </summary>
    public class Category
    {
        [XmlIgnore] public int id;
        [XmlIgnore]
        public int itemId;
        [XmlIgnore]
        public int itemCategoryId;
        public String name;

        public static List<Category> createList(DataTable table)
        {
            List<Category> list = new List<Category>();
            foreach (DataRow row in table.Rows)
            {
                Category category = new Category();
                category.create(row);
                list.Add(category);
            }
            return list;
        }

        /// <summary>
        /// Reads four positional columns: row id, item id, category id and name. Always returns
        /// true.
        /// </summary>
        public bool create(DataRow row)
        {
            if (!Convert.IsDBNull(row[0]))
                this.id = Convert.ToInt32(row[0]);
            if (!Convert.IsDBNull(row[1]))
                this.itemId = Convert.ToInt32(row[1]);
            if (!Convert.IsDBNull(row[2]))
                this.itemCategoryId = Convert.ToInt32(row[2]);
            if (!Convert.IsDBNull(row[3]))
                this.name = Convert.ToString(row[3]);

            return true;
        }
    }

    /// <summary>
    /// Per-champion counters. played, liked, won and tags are serialized; success, fun and love are
    /// not stored and must be recomputed with calculate.
    /// </summary>
    public class Custom
    {
        public int played;
        public int liked;
        public int won;

        [XmlIgnore]
        public int success;
        [XmlIgnore]
        public int fun;
        [XmlIgnore]
        public int love; // played + 2*won + 3*liked

        public List<String> tags = new List<string>();

        /// <summary>
        /// Recomputes the three derived fields from the counters; they do not update on their own,
        /// so call this after changing played, won or liked.
        /// </summary>
        public void calculate()
        {
            // Both percentages reset to 0 first, so a zero won or liked count yields 0 without any
            // division.
            success = fun = 0;
            if (won != 0)
            {
                // Casting to decimal first keeps the fraction: won 3 and played 8 give 3/8 =
                // 0.375, times 100 = 37.5, which Convert.ToInt32 rounds to the even number 38.
                // Plain integer division would give 0.
                success = Convert.ToInt32(((decimal) won/played)*100);
            }

            if (liked != 0)
            {
                // Same scheme as success: liked 1 out of played 4 gives 0.25 × 100 = 25.
                fun = Convert.ToInt32(((decimal) liked/played)*100);
            }

            // Example: played 8, won 3 and liked 1 give 8 + 6 + 3 = 17.
            love = played + (2*won) + (3*liked);
        }
    }
}
