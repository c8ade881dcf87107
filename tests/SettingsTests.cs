/*
 * Gives each test a fresh current folder and checks that settings and position survive a save and
 * a load. InTempFolder makes a unique folder under the system temp path, enters it before each
 * test, then leaves and deletes it afterwards, so the relative ./Settings/ folder belongs to that
 * test alone. WithSite builds on this class.
 */
using System;
using System.IO;
using NUnit.Framework;
using 黒板係;

namespace Tests
{
    /// <summary>
    /// Runs each test in an empty folder, so ./Settings/ is the test's own.
    /// </summary>
    public class InTempFolder
    {
        /// <summary>
        /// The current directory before the test, restored in teardown.
        /// </summary>
        string before;
        protected string folder;

        [SetUp]
        public void EnterTempFolder()
        {
            before = Environment.CurrentDirectory;
            // A GUID in "N" format (32 hex digits, no hyphens) gives each test its own folder
            // name.
            folder = Path.Combine(Path.GetTempPath(), "kokuban-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        [TearDown]
        public void LeaveTempFolder()
        {
            // The folder is left before it is deleted recursively, along with everything the test
            // wrote.
            Environment.CurrentDirectory = before;
            Directory.Delete(folder, true);
        }
    }

    [TestFixture]
    public class SettingsTests : InTempFolder
    {
        [Test]
        public void SettingsSurviveSaveAndLoad()
        {
            Settings s = new Settings();
            s.Usr = "taro";
            s.Reflesh = 15;
            s.PopupType = 1;
            s.Before_Kadai_Bold = 3;
            // A DateTime value must also come back unchanged after the save and load.
            s.LastRefleshTime = new DateTime(2026, 12, 18, 10, 0, 0);
            s.Save_Settings(s);

            Settings t = new Settings().load_Settings();
            Assert.AreEqual("taro", t.Usr);
            Assert.AreEqual(15, t.Reflesh);
            Assert.AreEqual(1, t.PopupType);
            Assert.AreEqual(3, t.Before_Kadai_Bold);
            Assert.AreEqual(new DateTime(2026, 12, 18, 10, 0, 0), t.LastRefleshTime);
        }

        [Test]
        public void PositionSurvivesSaveAndLoadBesideTheSettings()
        {
            Position p = new Position();
            p.PosX = 40; p.PosY = 50; p.ScreenW = 800; p.ScreenH = 600; p.Max = true;
            p.Save_Position(p);

            Assert.IsTrue(File.Exists(p.get_FileName()));
            // The position file lies in ./Settings under the test's folder, next to the settings
            // file.
            Assert.AreEqual(Path.GetFullPath("./Settings"), Path.GetDirectoryName(Path.GetFullPath(p.get_FileName())));
            Position q = new Position().load_Position();
            Assert.AreEqual(new[] { 40, 50, 800, 600 }, new[] { q.PosX, q.PosY, q.ScreenW, q.ScreenH });
            Assert.IsTrue(q.Max);
        }
    }
}
