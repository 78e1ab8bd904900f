/*
 * NUnit tests that start the real program window through its entry point, drive it by reaching its
 * private controls with reflection, and check which songs get listed, where they are moved, the
 * status text, and the captions of any dialogs that open. Each test gets its own empty temporary
 * folder from SetUp, which TearDown deletes. Run owns the window's lifetime. Its timers fill the
 * shared captions list that the assertions read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Song_Divider_by_Language.Tests
{
	[TestFixture]
	public class MainFormTests
	{
		/// <summary>
		/// Random folder under the system temp path, created fresh for each test.
		/// </summary>
		private string folder;
		/// <summary>
		/// Captions of the dialogs closed by Run's closer timer, in the order they were closed,
		/// emptied before each test.
		/// </summary>
		private List<string> captions;

		[SetUp]
		public void MakeFolder()
		{
			this.folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(this.folder);
			this.captions = new List<string>();
		}

		[TearDown]
		public void RemoveFolder()
		{
			// Deleting recursively also removes the language subfolders that moved songs end up
			// in.
			Directory.Delete(this.folder, true);
		}

		// Starts the program through its entry point and, once its window is open, hands it to use;
		// each dialog that opens meanwhile is closed, its caption noted. Then the window is closed.
		private void Run(Action<MainForm> use)
		{
			Exception failure = null;
			// Modal dialogs run their own message loop, so this timer still ticks while use is
			// blocked inside one, and it closes the dialog so the test can go on.
			Timer closer = new Timer { Interval = 50 };
			closer.Tick += delegate
			{
				// The snapshot is needed because closing a form removes it from OpenForms while
				// the loop is still going over it.
				foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!(dialog is MainForm) && dialog.Visible)
					{
						this.captions.Add(dialog.Text);
						dialog.Close();
					}
				}
			};
			Timer starter = new Timer { Interval = 50 };
			starter.Tick += delegate
			{
				// Stopped first so that a nested message loop opened by use cannot fire this tick
				// a second time.
				starter.Stop();
				// The main window is expected to be the first open form once the program's message
				// loop is running.
				MainForm form = (MainForm)Application.OpenForms[0];
				closer.Start();
				try { use(form); }
				catch (Exception x) { failure = x; }
				closer.Stop();
				form.Close();
			};
			starter.Start();
			// Blocks in the program's own message loop until the form is closed by the starter
			// tick.
			typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
			if (failure != null) throw failure;
		}

		private static T Field<T>(MainForm form, string name)
		{
			// Reads a private instance field by name, so a misspelled name throws instead of
			// returning a value.
			return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		private static void SelectFolder(MainForm form, string path)
		{
			Field<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = path;
			Field<Button>(form, "btnSelect").PerformClick();
		}

		[Test]
		public void StartOpensTheWindowWithItsIcon()
		{
			Run(form =>
			{
				Assert.AreEqual("Song Divider by Language", form.Text);
				Assert.IsNotNull(form.Icon);
			});
		}

		[Test]
		public void SelectFolderListsTheTopLevelSongs()
		{
			File.WriteAllText(Path.Combine(this.folder, "a.mp3"), "");
			File.WriteAllText(Path.Combine(this.folder, "b.mp3"), "");
			File.WriteAllText(Path.Combine(this.folder, "note.txt"), "");
			Directory.CreateDirectory(Path.Combine(this.folder, "sub"));
			File.WriteAllText(Path.Combine(this.folder, "sub", "c.mp3"), "");
			Run(form =>
			{
				SelectFolder(form, this.folder);
				// Only the top-level .mp3 files should be listed: the note.txt file and sub/c.mp3
				// are both left out.
				CollectionAssert.AreEquivalent(new[] { Path.Combine(this.folder, "a.mp3"), Path.Combine(this.folder, "b.mp3") }, Field<ListBox>(form, "listSongs").Items);
				Assert.AreEqual("Status: Select a song and choose language to transfer", Field<Label>(form, "lblStatus").Text);
			});
		}

		[Test]
		public void SelectFolderThatDoesNotExistShowsAnError()
		{
			Run(form =>
			{
				SelectFolder(form, Path.Combine(this.folder, "missing"));
				CollectionAssert.Contains(this.captions, "Error found");
				CollectionAssert.IsEmpty(Field<ListBox>(form, "listSongs").Items);
			});
		}

		[Test]
		public void EachLanguageButtonMovesTheSelectedSongIntoItsFolder()
		{
			// Each pair holds a button field name and the folder that button moves songs into,
			// which is also the song's file name. For example, btnMusic uses Background.
			string[][] buttons = {
				new[] { "btnEnglish", "English" }, new[] { "btnHindi", "Hindi" }, new[] { "btnTamil", "Tamil" },
				new[] { "btnOther", "Other" }, new[] { "btnMusic", "Background" }, new[] { "btnSinhala", "Sinhala" },
				new[] { "btnSpanish", "Spanish" }, new[] { "btnPortuguese", "Portuguese" } };
			Run(form =>
			{
				ListBox listSongs = Field<ListBox>(form, "listSongs");
				foreach (string[] button in buttons)
				{
					// the songs moved before stand in subfolders, so this is the only song listed
					string song = Path.Combine(this.folder, button[1] + ".mp3");
					File.WriteAllText(song, "");
					// Selecting the folder again reloads the list after the previous move.
					SelectFolder(form, this.folder);
					listSongs.SelectedItem = song;
					Field<Button>(form, button[0]).PerformClick();
					// The button name is passed as the message, so a failure shows which button
					// broke.
					Assert.IsTrue(File.Exists(Path.Combine(this.folder, button[1], button[1] + ".mp3")), button[0]);
					Assert.IsFalse(File.Exists(song), button[0]);
					CollectionAssert.DoesNotContain(listSongs.Items, song, button[0]);
					Assert.AreEqual("Success, Choose another file", Field<Label>(form, "lblStatus").Text, button[0]);
				}
			});
		}

		[Test]
		public void LanguageButtonWithNoFolderChosenMovesNothing()
		{
			Run(form =>
			{
				Field<ListBox>(form, "listSongs").SelectedIndex = 0;
				Field<Button>(form, "btnEnglish").PerformClick();
				CollectionAssert.AreEqual(new[] { "No songs in the list" }, this.captions);
				// With no folder chosen, the check is that no English folder appeared at the root
				// of the current drive.
				Assert.IsFalse(Directory.Exists(@"\English"));
			});
		}

		[Test]
		public void LanguageButtonKeepsTheSongWhenTheFolderHoldsOneOfThatName()
		{
			File.WriteAllText(Path.Combine(this.folder, "a.mp3"), "");
			File.WriteAllText(Path.Combine(this.folder, "b.mp3"), "");
			Directory.CreateDirectory(Path.Combine(this.folder, "Tamil"));
			// A file with the same name already in Tamil should make the move fail. The last
			// dialog should be "Error", and a.mp3 should stay listed.
			File.WriteAllText(Path.Combine(this.folder, "Tamil", "a.mp3"), "");
			Run(form =>
			{
				SelectFolder(form, this.folder);
				ListBox listSongs = Field<ListBox>(form, "listSongs");
				listSongs.SelectedItem = Path.Combine(this.folder, "a.mp3");
				Field<Button>(form, "btnTamil").PerformClick();
				Assert.AreEqual("Error", this.captions.Last());
				CollectionAssert.Contains(listSongs.Items, Path.Combine(this.folder, "a.mp3"));
			});
		}
	}
}
