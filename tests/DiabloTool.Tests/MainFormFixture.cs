using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DiabloTool.Properties;
using Xunit;

namespace DiabloTool.Tests
{
    [CollectionDefinition("MainForm")]
    public class MainFormCollection : ICollectionFixture<MainFormFixture> { }

    /// <summary>
    /// The one MainForm of the test process, run on a thread of its own as Program.Main runs it,
    /// started with one character saved under the saved realm and sent two lists as the game does.
    /// </summary>
    public class MainFormFixture : IDisposable
    {
        public const string SavedRealm = "Europe";
        // ItemsStore keeps its files in "data" beside the running program, here the test host.
        // Not read from ItemsStore._root: its first use loads the store, before the files are written.
        public static readonly string DataFolder = Path.Combine(Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]), "data");

        public const string SorcList = "玩家甲#1234|Sorc|XX..\n....|X...|" +
            "610;74;11;2;El Rune;ÿc8El Rune\nRequired Level: 11|" +
            "610;74;11;2;El Rune;ÿc8El Rune\nRequired Level: 11|" +
            "522;10;40;4;Ring of the Fox;ÿc3Ring of the Fox\nRequired Level: 12\nDurability: 5 of 20\n+10 to Life|" +
            "25;3;5;1;Crude Armor;ÿc1Crude Armor\nDefense: 5";
        public const string PaladinList = "Bob|圣骑士|....|....|610;74;30;2;El Rune;ÿc8El Rune\nRequired Level: 11";

        public MainForm Form { get; private set; }
        private Thread thread;

        public MainFormFixture()
        {
            Settings.Default.Realm = SavedRealm;
            Settings.Default.ShowLevel = false;
            Settings.Default.CombinItems = false;
            Settings.Default.Save();
            if (Directory.Exists(DataFolder))
                Directory.Delete(DataFolder, true);
            SaveCharacter(SavedRealm, "SavedAccount", "Saved");

            ManualResetEvent shown = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                Form = new MainForm();
                Form.Shown += (sender, e) => shown.Set();
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne();

            Send(SorcList);
            Send(PaladinList);
        }

        /// <summary>
        /// Writes a character file as an earlier run of the program would have left it.
        /// </summary>
        public static void SaveCharacter(string realm, string accountName, string characterName)
        {
            Directory.CreateDirectory(Path.Combine(DataFolder, realm));
            Item jewel = new Item() { ClassID = 643, ItemType = 58, ItemLevel = 60, ItemQuality = ItemQuality.Magic, Name = "Jewel", Description = "", Count = 1 };
            using (StreamWriter writer = File.CreateText(Path.Combine(DataFolder, realm, characterName + ".xml")))
                new XmlSerializer(typeof(Character)).Serialize(writer, new Character() { AccountName = accountName, CharacterName = characterName, Items = new List<Item>() { jewel } });
        }

        public static Character ReadCharacter(string realm, string characterName)
        {
            using (StreamReader reader = File.OpenText(Path.Combine(DataFolder, realm, characterName + ".xml")))
                return (Character)new XmlSerializer(typeof(Character)).Deserialize(reader);
        }

        /// <summary>
        /// Runs on the form's thread, as the form's own code runs.
        /// </summary>
        public T Run<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        public T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>
        /// Calls one of the form's private methods or handlers, on the form's thread.
        /// </summary>
        public object Call(string name, params object[] args)
        {
            MethodInfo method = typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, Type.GetTypeArray(args), null);
            return Run(() => method.Invoke(Form, args));
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern IntPtr FindWindowW(string className, string windowName);

        [DllImport("user32.dll")]
        static extern IntPtr SendMessageW(IntPtr hWnd, int msg, IntPtr wParam, ref MainForm.COPYDATASTRUCT lParam);

        /// <summary>
        /// Sends a list as the game side does, from the test's thread, not the form's.
        /// </summary>
        public static void Send(string list)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(list);
            MainForm.COPYDATASTRUCT copyData = new MainForm.COPYDATASTRUCT() { cbData = bytes.Length, lpData = Marshal.AllocHGlobal(bytes.Length) };
            Marshal.Copy(bytes, 0, copyData.lpData, bytes.Length);
            IntPtr hWnd = FindWindowW("7C9B7666-D79B-4220-AB6F-87C016E37B1C", null);
            Assert.NotEqual(IntPtr.Zero, hWnd);
            SendMessageW(hWnd, MainForm.WM_COPYDATA, IntPtr.Zero, ref copyData);
            Marshal.FreeHGlobal(copyData.lpData);
        }

        public void Dispose()
        {
            Form.Invoke(new Action(Form.Close));
            thread.Join();
        }
    }
}
