/*
 * Models a champion's recommended item sets as nested Recommended, Block and Element objects that
 * serialize through Json.NET and also drive Windows Forms panels. Recommended.create builds
 * controls from the data, Recommended.save rebuilds the data from the controls left in the panel,
 * and copy duplicates the data without any controls. UI fields are JsonIgnore, so only names,
 * maps, modes, block types and item id/count pairs reach the JSON.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace LoLStudio2
{
    public class Set
    {
        public int mode;
        public int set;

        public Recommended any;
        public Recommended aram;
        public Recommended classic;
        public Recommended dominion;
        public Recommended twisted;
        public Recommended custom1;
        public Recommended custom2;
        public Recommended custom3;

        public bool deploy;
        public bool anydeploy;
        public bool aramdeploy;
        public bool classicdeploy;
        public bool dominiondeploy;
        public bool twisteddeploy;

        /// <summary>
        /// The parameterless form delegates with fixed champion, title and type strings.
        /// </summary>
        public Set() : this("Champion", "Custom", "LoLStudio") { }
        /// <summary>
        /// All eight Recommended objects share champion, title and type; they differ only in the
        /// map and mode strings, and the three custom slots use the same any/any pair as the any
        /// slot.
        /// </summary>
        public Set(String champion, String title, String type)
        {
            any = new Recommended(champion, title, type, "any", "any", true);
            aram = new Recommended(champion, title, type, "3", "ARAM", true);
            classic = new Recommended(champion, title, type, "1", "CLASSIC", true);
            dominion = new Recommended(champion, title, type, "8", "ODIN", true);
            twisted = new Recommended(champion, title, type, "10", "CLASSIC", true);
            custom1 = new Recommended(champion, title, type, "any", "any", true);
            custom2 = new Recommended(champion, title, type, "any", "any", true);
            custom3 = new Recommended(champion, title, type, "any", "any", true);
        }
    }

    public class Recommended
    {
        //JSON

        public String champion = "Champion";
        public String title = "Custom";
        public String type = "LoLStudio2";
        public String map = "any";
        public String mode = "any";
        public bool priority = true;

        public List<Block> blocks = new List<Block>();

        //CODE

        public Recommended() { }
        public Recommended(String champion, String title, String type, String map, string mode, bool priority)
        {
            this.champion = champion;
            this.title = title;
            this.type = type;
            this.map = map;
            this.mode = mode;
            this.priority = priority;
        }

        public Block getByType(String type)
        {
            return blocks.Find(b => b.type == type);
        }

        /// <summary>
        /// Clears the panel and adds a new "starting" block if there are none, so the editor is not
        /// empty, then builds each block's controls against itemlist and adds them in list order.
        /// </summary>
        public void create(FlowLayoutPanel flp, List<Item> itemlist)
        {
            flp.Controls.Clear();
            if (blocks.Count < 1) blocks.Add(new Block("starting"));

            foreach (Block b in blocks)
            {
                b.create(itemlist);
                flp.Controls.Add(b.panel);
            }
        }

        public void save(FlowLayoutPanel flp)
        {
            // Data is rebuilt from the controls, so whatever the panel shows at save time wins;
            // every control directly inside flp has to be a FlowLayoutPanel.
            blocks.Clear();
            foreach (FlowLayoutPanel panel in flp.Controls)
            {
                // Controls[0] is the category TextBox that Block.create adds first, so its text
                // becomes the block type.
                Block block = new Block(panel.Controls[0].Text);
                int i = 0;
                foreach (Control c in panel.Controls)
                {
                    // Only Labels whose Tag is not "0000", the default Element id, become
                    // elements, so slots with no item id are dropped.
                    if (c.GetType() == typeof (Label) && c.Tag.ToString() != "0000")
                    {
                        // The count comes from the label's first child control; TryParse sets i to
                        // 0 when the text is not a number, so a bad count is saved as 0.
                        Int32.TryParse(c.Controls[0].Text, out i);
                        Block.Element element = new Block.Element(c.Tag.ToString(),i);
                        block.items.Add(element);
                    }
                }
                blocks.Add(block);
            }
        }

        /// <summary>
        /// Deep-copies blocks and elements into target, replacing its blocks; target's names, map,
        /// mode and controls stay as they were, and the new elements have no button until create
        /// runs.
        /// </summary>
        public static void copy(Recommended source, Recommended target)
        {
            target.blocks.Clear();
            foreach (Block sblock in source.blocks)
            {
                Block tblock = new Block(sblock.type);
                foreach (Block.Element e in sblock.items)
                {
                    tblock.items.Add(new Block.Element(e.id,e.count));
                }
                target.blocks.Add(tblock);
            }
        }

        public class Block
        {
            [JsonIgnore] public FlowLayoutPanel panel;
            [JsonIgnore] public TextBox category;

            public String type = "starting";
            public List<Element> items = new List<Element>();

            public Block() { }
            public Block(String type)
            {
                this.type = type;
            }

            public void create(List<Item> itemlist)
            {
                // The panel and category box are built once and reused; later calls only refresh
                // the category text.
                if (panel == null) panel = Factory.createGridBlock(type);
                if (category == null) category = Factory.createGridBlockCategory(type);
                else category.Text = type;

                panel.SuspendLayout();
                // The rebuild order matters: category first (save reads Controls[0]), then one
                // button per element, then an empty grid element with no item and count 0.
                panel.Controls.Clear();
                panel.Controls.Add(category);
                foreach (Element e in items)
                {
                    e.create(itemlist);
                    panel.Controls.Add(e.button);
                }
                panel.Controls.Add(Factory.createGridElement(null, 0));
                panel.ResumeLayout();
            }

            public class Element
            {
                [JsonIgnore] public Label button;

                public int count;
                public String id = "0000";

                public Element() { }
                public Element(String id, int count)
                {
                    this.id = id;
                    this.count = count;
                }

                /// <summary>
                /// Creates the button once from the item found by id, which is null when the id is
                /// unknown or not numeric; later calls only refresh the button's Tag with the id
                /// and its first child's Tag with the count.
                /// </summary>
                public void create(List<Item> itemlist)
                {
                    if (button == null)
                    {
                        Item i = Global.getItemByID(id, itemlist);
                        button = Factory.createGridElement(i, count);
                    }
                    else
                    {
                        button.Tag = id;
                        button.Controls[0].Tag = count.ToString();
                    }
                }
            }
        }
    }
}
