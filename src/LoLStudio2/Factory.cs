/*
 * Builds the WinForms controls for the champion, item, grid-build, tips and statistics views, and
 * wires them to shared static handlers. Champion and item buttons are black Labels whose Tag holds
 * the entity id as a string. The handlers read that Tag back and pass it to MAIN.main to display
 * an item or champion, show a popup, or drop one item label onto another. Dragging uses static
 * fields shared by all item labels: mouse-down records the cursor, mouse-move starts a copy drag
 * past a 20 pixel threshold, and the drop target hands both labels to MAIN.main.dropItem. Grid
 * slots use the Tag "0000" for an empty slot, which the mouse-up and mouse-enter handlers skip.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace LoLStudio2 {
    public class Factory {

        // Creates the champion buttons
        public static Label createChampionButton(Champion champion, int width, int height, int margin = 1, int padding = 0) {
            Label button = new Label() { AutoSize = false, BackColor = Color.Black, Width = width, Height = height, BorderStyle = System.Windows.Forms.BorderStyle.None, Margin = new System.Windows.Forms.Padding(margin), Padding = new System.Windows.Forms.Padding(padding) };
            // The icon is two pixels smaller than the label in each dimension, so a 48x48 button
            // gets a 46x46 image inside the black background.
            button.Image = Helper.resizeImage(champion.iconImage, width - 2, height - 2);
            // When the icon image carries a Tag, the champion name is also set as white text over
            // the black button.
            if (champion.iconImage.Tag != null) {
                button.Text = champion.displayName;
                button.ForeColor = Color.White;
            }
            // The champion id stored here is what championClickHandler passes to
            // MAIN.main.displayChampion.
            button.Tag = champion.id;
            button.MouseEnter += championEnterHandler;
            button.Click += championClickHandler;
            return button;
        }

        // Creates the item buttons
        public static Label createItemButton(Item item, int width, int height, bool recommended = false, int margin = 1, int padding = 0) {
            Label button = new Label() { AutoSize = false, BackColor = Color.Black, Width = width, Height = height, BorderStyle = System.Windows.Forms.BorderStyle.None, Margin = new System.Windows.Forms.Padding(margin), Padding = new System.Windows.Forms.Padding(padding) };
            button.Image = Helper.resizeImage(item.iconImage, width - 2, height - 2);
            if (item.iconImage.Tag != null) {
                button.Text = item.name;
                button.ForeColor = Color.White;
            }
            // The id is stored as a string because the handlers compare Tag.ToString() against the
            // empty-slot marker "0000" and pass it on to displayItem.
            button.Tag = item.id.ToString();
            // Down, move and up together separate a click from a drag. A release without a move of
            // more than 20 pixels opens the item, and a larger move starts a drag instead.
            button.MouseDown += new MouseEventHandler(itemDownHandler);
            button.MouseMove += new MouseEventHandler(itemMoveHandler);
            button.MouseUp += new MouseEventHandler(itemUpHandler);
            button.MouseEnter += new EventHandler(itemEnterHandler);
            // Only recommended-item buttons accept drops. Plain catalog buttons can be dragged
            // from but not dropped onto, while grid elements always accept drops.
            if (recommended) {
                button.AllowDrop = true;
                button.DragEnter += new DragEventHandler(dragEnter);
                button.DragDrop += new DragEventHandler(dragDrop);
            }
            return button;
        }

        // Creates gameplay tips under items
        public static Label createItemLabel(string text, int width, int height, int margin = 1, int padding = 0) {
            Label label = new Label() { AutoSize = false, Text = text, BackColor = Color.Transparent, Width = width, Height = height, Margin = new System.Windows.Forms.Padding(margin), Padding = new System.Windows.Forms.Padding(padding), TextAlign = ContentAlignment.TopCenter };
            // Font is immutable, so a new bold font is derived from the label's current font and
            // assigned.
            label.Font = new Font(label.Font, FontStyle.Bold);
            return label;
        }

        // Creates picture labels
        public static Label createPictureLabel(Image image, int width, int height, int margin = 1, int padding = 0) {
            var output = new Label() { AutoSize = false, BackColor = Color.Transparent, Width = width, Height = height, BorderStyle = System.Windows.Forms.BorderStyle.None, Margin = new System.Windows.Forms.Padding(margin), Padding = new System.Windows.Forms.Padding(padding) };
            output.Image = Helper.resizeImage(image, width, height);
            return output;
        }

        // Creates the labels for tips text in the text gameplay tab
        public static Label createTableLabel(string text, bool bold, int width, int margin = 0, int padding = 0) {
            // Equal minimum and maximum widths with AutoSize fix the width and let the height
            // grow, because a zero height in MaximumSize means no limit. Long tips therefore wrap
            // onto more lines.
            var tip = new Label() { AutoSize = true, MaximumSize = new Size(width, 0), MinimumSize = new Size(width, 0), BorderStyle = System.Windows.Forms.BorderStyle.None, Text = text, BackColor = Color.Transparent, Margin = new System.Windows.Forms.Padding(margin), Padding = new System.Windows.Forms.Padding(padding), TextAlign = ContentAlignment.TopLeft };
            if (bold)
                tip.Font = new Font(tip.Font, FontStyle.Bold);
            return tip;
        }

        // Creates category blocks in grid design mode
        public static FlowLayoutPanel createGridBlock(string type) {
            // Width is pinned to 380 while height grows with content, so items added to the block
            // flow into rows and wrap.
            return new FlowLayoutPanel { AutoSize = true, BorderStyle = System.Windows.Forms.BorderStyle.None, Margin = new System.Windows.Forms.Padding(0), Padding = new System.Windows.Forms.Padding(2, 2, 0, 2), MinimumSize = new Size(380, 0), MaximumSize = new Size(380, 0) };
        }

        // Creates the title of each category block in grid mode
        public static TextBox createGridBlockCategory(string type) {
            // With AutoSize off and Multiline on, the fixed 17 pixel height is used rather than
            // one taken from the font. The title stays editable, filtered by categoryTextChanged,
            // and shares the MAIN.cms context menu.
            TextBox output = new TextBox { AutoSize = false, Multiline = true, Width = 370, Height = 17, BorderStyle = System.Windows.Forms.BorderStyle.None };
            output.Text = type;
            output.Font = new Font(output.Font, FontStyle.Bold);
            output.BackColor = System.Drawing.SystemColors.Window;
            output.ForeColor = System.Drawing.SystemColors.WindowText;
            output.Margin = new System.Windows.Forms.Padding(4, 5, 0, 0);
            output.TextAlign = HorizontalAlignment.Left;
            output.ContextMenuStrip = MAIN.cms;
            output.KeyPress += new KeyPressEventHandler(categoryTextChanged);
            return output;
        }

        // Creates item button in grid mode
        public static Label createGridElement(Item item, int count) {
            // The slot is 43 wide and 60 tall: the icon gets 39x41 pixels at the top, and the 15
            // pixel counter is docked to the bottom inside the FixedSingle border.
            int width = 43;
            Label output = new Label() { AutoSize = false, BackColor = Color.Black, Height = width + 17, Width = width, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Margin = new System.Windows.Forms.Padding(2), Padding = new System.Windows.Forms.Padding(0), ContextMenuStrip = MAIN.cms };
            // Add counter textbox
            TextBox counter;
            // The counter is a child control of the label, so it moves and is disposed together
            // with the slot.
            output.Controls.Add(counter = createGridElementCounter(count));
            counter.Dock = DockStyle.Bottom;
            // Put everything into place
            output.ImageAlign = ContentAlignment.TopCenter;
            // A null item makes an empty slot with a black placeholder image and the Tag "0000".
            // That Tag suppresses the popup and item display on hover and release, but the slot
            // still accepts drops.
            if (item == null) {
                output.Image = Helper.resizeImage(LoLStudio2.bin.Properties.Resources.black, width - 4, width - 2);
                output.Tag = "0000";
            } else {
                output.Image = Helper.resizeImage(item.iconImage, width - 4, width - 2);
                output.Tag = item.id.ToString();
                if (item.iconImage.Tag != null) {
                    output.Text = item.name;
                    output.ForeColor = Color.White;
                }
            }
            output.MouseDown += new MouseEventHandler(itemDownHandler);
            output.MouseMove += new MouseEventHandler(itemMoveHandler);
            output.MouseUp += new MouseEventHandler(itemUpHandler);
            output.MouseEnter += new EventHandler(itemEnterHandler);
            // Every grid slot is a drop target, so items dragged from the catalog or from another
            // slot arrive through dragDrop and MAIN.main.dropItem.
            output.AllowDrop = true;
            output.DragEnter += new DragEventHandler(dragEnter);
            output.DragDrop += new DragEventHandler(dragDrop);

            return output;
        }

        // Creates item counter in grid mode
        public static TextBox createGridElementCounter(int count) {
            TextBox output = new TextBox { AutoSize = false, Multiline = true, Width = 43, Height = 15, BorderStyle = System.Windows.Forms.BorderStyle.None };
            // en/decrement counter bounds
            if (count > 99) count = 99;
            else if (count < 0) count = 0;
            // After clamping, 150 shows as "99" and -3 as "0", which matches the two-character
            // limit that counterTextChanged enforces while typing.
            output.Text = count.ToString();
            output.BackColor = System.Drawing.SystemColors.Window;
            output.ForeColor = System.Drawing.SystemColors.WindowText;
            output.Margin = new System.Windows.Forms.Padding(0);
            output.Padding = new System.Windows.Forms.Padding(0);
            output.TextAlign = HorizontalAlignment.Center;
            output.ContextMenuStrip = MAIN.cms;
            output.KeyPress += new KeyPressEventHandler(counterTextChanged);
            return output;
        }

        // Creates statistic labels for the statistic columns in the stat page
        public static Label createStatLabel(string text, int margin = 0, int padding = 0) {
            return new Label { AutoSize = true, BorderStyle = System.Windows.Forms.BorderStyle.None, Text = text, BackColor = Color.Transparent, Margin = new System.Windows.Forms.Padding(margin), Padding = new System.Windows.Forms.Padding(padding), TextAlign = ContentAlignment.MiddleLeft };
        }

        // Creates statistic progressbars for the statistic columns in the stat page
        public static ProgressBar createStatBar(int max, int value, int margin = 0, int padding = 0) {
            // Initializer assignments run in order, so Maximum is set before Value. Value must lie
            // between Minimum (0 by default) and max, or ProgressBar throws
            // ArgumentOutOfRangeException.
            return new ProgressBar { Dock = DockStyle.Fill, Margin = new System.Windows.Forms.Padding(margin), Padding = new System.Windows.Forms.Padding(padding), Maximum = max, Value = value };
        }

        // grid mode events
        public static void categoryTextChanged(object sender, KeyPressEventArgs e) {
            // Backspace returns before the filter and the length check, so a full title can always
            // be shortened.
            if (e.KeyChar == (char)Keys.Back) return;
            // accept only alphanumeric and spaces
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"[0-9a-zA-Z ]")) {
                e.Handled = true;
                return;
            }
            TextBox target = (TextBox)sender;
            // The length is checked before the key is applied, so a key is still accepted at 40
            // characters and typing can reach 41.
            if (target.Text.Length > 40) e.Handled = true;
        }
        public static void counterTextChanged(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)Keys.Back) return;
            // accept only digits and spaces
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"[0-9 ]")) {
                e.Handled = true;
                return;
            }
            TextBox target = (TextBox)sender;
            // A third character is refused once two are present, which keeps typed counts within
            // the 0..99 range that createGridElementCounter uses. The pattern also lets a space
            // through.
            if (target.Text.Length >=2) e.Handled = true;
        }

        // Champion page events
        #region Champion page events
        // handle champion button click
        public static void championClickHandler(object sender, EventArgs e) {
            Label selected = (Label)sender;
            // The Tag was set to the champion id by createChampionButton.
            MAIN.main.displayChampion(selected.Tag.ToString());
        }
        #endregion
        #region Item page events
        // handle item button click
        public static void itemClickHandler(object sender, EventArgs e) {
            Label selected = (Label)sender;
            MAIN.main.displayItem(selected.Tag.ToString());
        }
        /// <summary>
        /// These fields are shared by every item label and grid slot, so only one press is tracked
        /// at a time.
        /// </summary>
        static bool mouseDown = false;
        static Point mouseDownPosition = Control.MousePosition;
        public static void itemDownHandler(object sender, EventArgs e) {
            mouseDown = true;
            // Control.MousePosition is in screen coordinates, so the offset check in
            // itemMoveHandler still works after the cursor leaves the label.
            mouseDownPosition = Control.MousePosition;
        }
        public static void itemMoveHandler(object sender, EventArgs e) {
            if (mouseDown) {
                var offsetx = Math.Abs(Control.MousePosition.X - mouseDownPosition.X);
                var offsety = Math.Abs(Control.MousePosition.Y - mouseDownPosition.Y);
                // A move of more than 20 pixels on either axis counts as a drag. For example,
                // pressing at (100,100) and moving to (110,125) starts one, because 25 > 20.
                if (offsetx > 20 || offsety > 20) {
                    // The flag is cleared first so further moves during the same press start no
                    // second drag. DoDragDrop blocks until the drop ends and carries the Label
                    // itself as its data.
                    mouseDown = false;
                    var selected = (Label)sender;
                    MAIN.main.DoDragDrop(selected, DragDropEffects.Copy);
                }
            }
        }
        public static void itemUpHandler(object sender, EventArgs e) {
            mouseDown = false;
            Label selected = (Label)sender;
            // Empty grid slots carry "0000" and open nothing on release.
            if (selected.Tag.ToString() == "0000") return;
            MAIN.main.displayItem(selected.Tag.ToString());
        }
        public static void dragEnter(object sender, DragEventArgs e) {
            // Every drag over a target is shown as a copy, which matches the only effect
            // itemMoveHandler offers.
            e.Effect = DragDropEffects.Copy;
        }
        public static void dragDrop(object sender, DragEventArgs e) {
            Label target = (Label)sender;
            // A Label passed to DoDragDrop is stored under its type's full name, so this format
            // string retrieves the dragged label.
            Label source = (Label)e.Data.GetData("System.Windows.Forms.Label", true);
            // dropItem receives the dragged label as source and the label under the cursor as
            // target.
            MAIN.main.dropItem(source, target);
        }
        public static void itemEnterHandler(object sender, EventArgs e) {
            Label selected = (Label)sender;
            // Hovering an empty slot shows no popup.
            if (selected.Tag.ToString() == "0000") return;
            MAIN.main.showItemPopup(selected);
        }
        public static void championEnterHandler(object sender, EventArgs e) {
            Label selected = (Label)sender;
            MAIN.main.showChampionPopup(selected);
        }
        #endregion
    }
}
