/*
 * Window that shows one champion's profile: showProfile fills the labels and images, then rebuilds
 * the ability table, tips panel, rating table and level stat table from the Champion it is given.
 * The static fields share the open window and its current champion, so the level spinner's
 * ValueChanged handler can rebuild the stat table without being passed the champion. Every rebuild
 * clears its container first, so showing another champion replaces the old rows rather than adding
 * to them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace LoLStudio2
{
    public partial class PROFILE : Form
    {
        /// <summary>
        /// Set by the constructor and cleared when the window closes, so it is non-null only while
        /// an instance exists.
        /// </summary>
        public static PROFILE profile;
        public static Champion champion;

        public PROFILE()
        {
            InitializeComponent();
            profile = this;
            
        }

        public void showProfile(Champion champion)
        {
            this.Show();

            // Must be assigned before nudLevel.Value is set below, because a change of value runs
            // nudLevel_ValueChanged, which reads this field.
            PROFILE.champion = champion;

            // The previous image is disposed before being replaced; the same is done for the icon.
            if (lPortrait.Image != null) lPortrait.Image.Dispose();
            lPortrait.Image = Helper.resizeImage(champion.portraitImage, lPortrait.Width, lPortrait.Height);
            if (lIcon.Image != null) lIcon.Image.Dispose();
            lIcon.Image = Helper.resizeImage(champion.iconImage, lIcon.Width, lIcon.Height);
            lName.Text = champion.displayName;
            lTitle.Text = champion.title;
            
            lHistory.Text = champion.description;
            // Forces an immediate repaint of the auto-sized description label.
            lHistory.Refresh();

            lTags.Text = champion.tags;

            // Three columns per ability (icon, name, detail), so each ability fills one row of
            // tlpSpells.
            Helper.clearControls(tlpSpells.Controls);
            for (int i = 0; i < champion.abilities.Count; i++)
            {
                tlpSpells.Controls.Add(Factory.createPictureLabel(champion.abilities[i].iconImage, 
                   60, 60, 3, 0));
                tlpSpells.Controls.Add(Factory.createTableLabel(
                   champion.abilities[i].name,
                   true, 120, 3, 0));

                String detail = champion.abilities[i].description + "\n\n" + champion.abilities[i].effect;
                detail += "\n\nCost:" + champion.abilities[i].cost + "   Cooldown:" + champion.abilities[i].cooldown + "   Range:" + champion.abilities[i].range;
                
                tlpSpells.Controls.Add(Factory.createTableLabel(
                    detail,
                    false, 680, 3, 0));
            }

            Helper.clearControls(flpTips.Controls);
            // The empty label adds a gap before each section heading.
            flpTips.Controls.Add(Factory.createTableLabel("", true, 858, 5,0));
            flpTips.Controls.Add(Factory.createTableLabel("PLAYER TIPS", true, 858, 5,0));
            // Splits on a literal asterisk; empty or whitespace pieces are skipped, so
            // "*Farm*Ward" gives two bullets, " * Farm" and " * Ward".
            String[] splittips = System.Text.RegularExpressions.Regex.Split(champion.tips, @"\*");
            for (int i = 0; i < splittips.Length; i++)
            {
                if(!String.IsNullOrWhiteSpace(splittips[i]))
                flpTips.Controls.Add(Factory.createTableLabel(" * " + splittips[i], false, 862, 3, 0));
            }
            flpTips.Controls.Add(Factory.createTableLabel("", true, 858, 5, 0));
            flpTips.Controls.Add(Factory.createTableLabel("OPPONENT TIPS", true, 858, 5, 0));
            String[] splitopponentTips = System.Text.RegularExpressions.Regex.Split(champion.opponentTips, @"\*");
            for (int i = 0; i < splitopponentTips.Length; i++)
            {
                if (!String.IsNullOrWhiteSpace(splitopponentTips[i]))
                    flpTips.Controls.Add(Factory.createTableLabel(" * " + splitopponentTips[i], false, 862, 3, 0));
            }
            // The quote section, with its spacer and heading, is added only when a quote is
            // present.
            if (!String.IsNullOrWhiteSpace(champion.quote))
            {
                flpTips.Controls.Add(Factory.createTableLabel("", true, 858, 5, 0));
                flpTips.Controls.Add(Factory.createTableLabel("QUOTE", true, 858, 5, 0));
                flpTips.Controls.Add(Factory.createTableLabel(champion.quote + "   - " + champion.quoteAuthor, false, 862, 3, 0));
            }

            flpTips.Controls.Add(Factory.createTableLabel("", true, 858, 10, 0));
            

            
            
            // Two columns: each of the four rows pairs a caption with a bar built from the
            // matching rating.
            Helper.clearControls(tlpRating.Controls);
            tlpRating.Controls.Add(Factory.createTableLabel("Difficulty", false, 66, 2, 0));
            tlpRating.Controls.Add(Factory.createStatBar(10, champion.ratingDifficulty, 0,0));
            tlpRating.Controls.Add(Factory.createTableLabel("Attack", false, 66, 2, 0));
            tlpRating.Controls.Add(Factory.createStatBar(10, champion.ratingAttack, 0,0));
            tlpRating.Controls.Add(Factory.createTableLabel("Magic", false, 66, 2, 0));
            tlpRating.Controls.Add(Factory.createStatBar(10, champion.ratingMagic,0,0));
            tlpRating.Controls.Add(Factory.createTableLabel("Defense", false, 66, 2, 0));
            tlpRating.Controls.Add(Factory.createStatBar(10, champion.ratingDefense, 0, 0));

            // If the value was already 20, no ValueChanged event fires, so the table is built
            // explicitly. Otherwise the handler also builds it, and the clear in createLevelTable
            // keeps the rows from doubling.
            nudLevel.Value = 20;
            createLevelTable(champion);
           
        }

        private void tlp_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Shades rows 0, 2, 4 and so on; in tlpLevel this includes the header row.
            if (e.Row % 2 == 0)
            {
                e.Graphics.FillRectangle(SystemBrushes.ControlLight, e.CellBounds);
            }
        }

        private void PROFILE_Load(object sender, EventArgs e)
        {
            // Subscribed once in Load, so the handler is not attached again on each showProfile
            // call.
            tlpSpells.CellPaint += new TableLayoutCellPaintEventHandler(tlp_CellPaint);
            tlpLevel.CellPaint += new TableLayoutCellPaintEventHandler(tlp_CellPaint);
        }

        private void PROFILE_Closing(object sender, FormClosingEventArgs e)
        {
            // Clears the static handle so it no longer points at a closed window.
            PROFILE.profile = null;
        }

        /// <summary>
        /// Fills tlpLevel four cells per row: name, base, per-level gain and total at the spinner's
        /// level. That gives a header and nine stat rows.
        /// </summary>
        private void createLevelTable(Champion champion)
        {
            // The champion gains its first per-level bonus at level 2, so level 1 adds nothing.
            // Example: at level 20, level is 19; health base 500 and per-level 80 give 500 + 80 *
            // 19 = 2020.
            decimal level = nudLevel.Value - 1;
            Helper.clearControls(tlpLevel.Controls);
            tlpLevel.Controls.Add(Factory.createTableLabel("Name", true, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Base", true, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Level", true, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Total", true, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Health", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.healthBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.healthLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((champion.healthBase + champion.healthLevel * level).ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Health Reg", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.healthRegenBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.healthRegenLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((champion.healthRegenBase + champion.healthRegenLevel * level).ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Mana", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.manaBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.manaLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((champion.manaBase + champion.manaLevel * level).ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Mana Reg", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.manaRegenBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.manaRegenLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((champion.manaRegenBase + champion.manaRegenLevel * level).ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Damage", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.attackBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.attackLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((champion.attackBase + champion.attackLevel * level).ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Armor", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.armorBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.armorLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((champion.armorBase + champion.armorLevel * level).ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Magic Res", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.magicResistBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.magicResistLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((champion.magicResistBase + champion.magicResistLevel * level).ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Range", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.range.ToString(), false, 46, 2, 0));
            // Range and move speed have no per-level growth here, so "0" is shown and the total
            // repeats the base.
            tlpLevel.Controls.Add(Factory.createTableLabel("0", false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.range.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("MoveSpeed", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.moveSpeed.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("0", false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(champion.moveSpeed.ToString(), false, 46, 2, 0));
        }

        /// <summary>
        /// Leaves OnMouseWheel empty and does not call the base, so scrolling over the spinner
        /// never changes the level. The designer also makes it read-only and turns off arrow-key
        /// handling, so only the up/down buttons change it.
        /// </summary>
        public class NoWheelNumericUpDown : NumericUpDown
        {
            protected override void OnMouseWheel(MouseEventArgs e)
            {
            }
        }

        private void nudLevel_ValueChanged(object sender, EventArgs e)
        {
            // The designer sets no Minimum or Maximum, so the range 1 to 20 is kept here. A value
            // set here raises this handler again before the stat table is rebuilt.
            if (nudLevel.Value < 1) nudLevel.Value = 1;
            if (nudLevel.Value > 20) nudLevel.Value = 20;
            createLevelTable(PROFILE.champion);
        }

    }
}
