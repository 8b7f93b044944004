/*
 * Each test gets its own temp folder holding a copy of the sample Data tree and an empty LoL
 * folder. start then writes settings.xml and opens MAIN, and load also presses Start. The helpers
 * reach private fields and handlers by reflection and fire the protected Control methods that user
 * input would. TearDown closes the windows, detaches main and deletes the folder, so one test's
 * files and window never reach the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace LoLStudio2.Tests
{
    // the program started on a copy of the sample data in a temp folder
    public class Fixture
    {
        protected string dir;
        protected MAIN main;

        [SetUp]
        public void setUp()
        {
            // The GUID in N form has no dashes, and a new one gives each test a folder of its own.
            dir = Path.Combine(Path.GetTempPath(), "lolstudio2-" + Guid.NewGuid().ToString("N"));
            string data = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "Data"));
            foreach (string file in Directory.GetFiles(data, "*", SearchOption.AllDirectories))
            {
                // Cutting the root and its separator keeps the relative part, so
                // ...\Data\Items\1036\item.xml lands at dir\Data\Items\1036\item.xml.
                string target = Path.Combine(dir, "Data", file.Substring(data.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            Directory.CreateDirectory(Path.Combine(dir, "LoL"));
            // Global.data is static, so replacing it here keeps the last test's items and
            // champions out.
            Global.data = new Data();
        }

        [TearDown]
        public void tearDown()
        {
            // PROFILE.profile is static and outlives main, so it is closed separately.
            if (PROFILE.profile != null) PROFILE.profile.Close();
            if (main != null)
            {
                // Messenger is static too, so main leaves its lists before disposal and later
                // messages cannot reach a disposed window.
                Messenger.unsubscribe(main, MsgType.progress);
                Messenger.unsubscribe(main, MsgType.log);
                main.Dispose();
                main = null;
            }
            Directory.Delete(dir, true);
        }

        protected Settings settings()
        {
            return new Settings { pathData = Path.Combine(dir, "Data"), pathLoL = Path.Combine(dir, "LoL"), remindPath = false };
        }

        // writes settings.xml beside the exe and opens the main window
        protected void start(Settings settings = null)
        {
            // The file is written before MAIN is constructed, and null falls back to the
            // temp-folder defaults. DoEvents lets queued window messages run before the test
            // asserts.
            Helper.serialize(settings ?? this.settings(), Path.Combine(Application.StartupPath, "settings.xml"));
            main = new MAIN();
            main.Show();
            Application.DoEvents();
        }

        // start and press Start
        protected void load(Settings settings = null)
        {
            start(settings);
            click("bStart");
        }

        protected T get<T>(string name, object owner = null)
        {
            owner = owner ?? main;
            // A wrong name makes GetField return null, and this line then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // a button as the user presses it: its tab in front first
        protected void click(string name)
        {
            Button button = get<Button>(name);
            // PerformClick does nothing for a button that cannot be selected, as on a hidden tab
            // page, so each enclosing TabPage is selected first.
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            button.PerformClick();
            Application.DoEvents();
        }

        // raises a control's event the way the window does
        protected void raise(Control control, string on, EventArgs args)
        {
            // on names a protected Control method such as OnClick, and invoking it raises that
            // event with args.
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        protected void call(string handler, object sender = null, EventArgs args = null)
        {
            typeof(MAIN).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { sender, args ?? EventArgs.Empty });
        }

        protected void tick(string box)
        {
            // CheckBox.OnClick changes the check state as a real click does.
            raise(get<CheckBox>(box), "OnClick", EventArgs.Empty);
        }

        protected void rightClick(string box)
        {
            // A right-button release, which the tag filter boxes answer with their third state.
            raise(get<CheckBox>(box), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        }

        protected Champion champion(string name)
        {
            return Global.data.champions.Find(c => c.name == name);
        }

        protected Item item(int id)
        {
            return Global.getItemByID(id);
        }

        protected void clickChampion(string name)
        {
            raise(champion(name).button, "OnClick", EventArgs.Empty);
        }

        // drags source onto target and lets it go
        protected void drop(Control source, Control target)
        {
            // The dragged control travels inside a DataObject, with Copy as both the allowed and
            // the current effect.
            raise(target, "OnDragDrop", new DragEventArgs(new DataObject(source), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        protected void clickItem(Control button)
        {
            raise(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        protected string[] texts(Control panel)
        {
            return panel.Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        protected string log()
        {
            return get<TextBox>("tLog").Text;
        }

        // a Log line with this message after its time stamp
        protected bool logged(string message)
        {
            // Each line starts with a hh:mm:ss stamp and a space, nine characters in all. The rest
            // of the line must equal message exactly, and shorter lines are skipped.
            return log().Split(new[] { Environment.NewLine }, StringSplitOptions.None).Any(l => l.Length > 9 && l.Substring(9) == message);
        }

        protected string path(params string[] parts)
        {
            return Path.Combine(new[] { dir }.Concat(parts).ToArray());
        }

        protected void write(string file, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
        }
    }
}
