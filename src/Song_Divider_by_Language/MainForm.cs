/*
 * Lets the user pick a folder, lists the .mp3 files sitting directly in it, and moves the
 * highlighted file into a named subfolder of that folder when a category button is pressed.
 * BtnSelectClick fills filePaths and listSongs from the dialog's SelectedPath. The eight category
 * handlers then read both the list selection and folderBrowserDialog1.SelectedPath again, so the
 * dialog's last chosen path is shared state that decides where every move lands. Each handler runs
 * the same steps: check for a selection, confirm, create the subfolder if absent, cut the file
 * name after the last separator, move the file, and drop it from the list.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Song_Divider_by_Language
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Set only by BtnSelectClick and null until a folder has been scanned; the category
		/// handlers use that null state to refuse moves before a scan. It is not updated when songs
		/// are moved, because the list box holds the current items.
		/// </summary>
		private string[] filePaths;
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
		}
		/// <summary>
		/// The dialog's return value is not checked; only a non-empty SelectedPath decides whether
		/// the list is rebuilt.
		/// </summary>
		void BtnSelectClick(object sender, EventArgs e)
		{
			try
			{
				folderBrowserDialog1.ShowDialog();// Choose Path
				if(folderBrowserDialog1.SelectedPath!="")
				{
					// Clearing first removes the "No folder selected" placeholder and any entries
					// from an earlier folder, so the list never mixes two folders.
					this.listSongs.Items.Clear(); // Clear everything 
					MessageBox.Show("You had selected "+ folderBrowserDialog1.SelectedPath.ToString()+" as your mp3 folder", "Folder Selected",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					// TopDirectoryOnly keeps files already moved into category subfolders out of a
					// re-scan, e.g. with D:\Songs\a.mp3 and D:\Songs\English\b.mp3 only a.mp3 is
					// listed.
					this.filePaths = System.IO.Directory.GetFiles(folderBrowserDialog1.SelectedPath.ToString(), "*.mp3",System.IO.SearchOption.TopDirectoryOnly);
					this.lblStatus.Text="Status: Select a song and choose language to transfer";
					foreach(string x in filePaths)
					{
						// Items hold full paths, which the category handlers use both as the move
						// source and to extract the bare file name.
						this.listSongs.Items.Add(x.ToString());
					}
				}
			}
			catch(IOException)
			{
				// Catches IO failures from the dialog or the directory scan; the list stays as it
				// was after any clearing already done.
				MessageBox.Show("Some error with inputs and outputs","Error found",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			catch(UnauthorizedAccessException)
			{
				// Raised when the chosen folder cannot be read, for example a protected system
				// folder.
				MessageBox.Show("Try to access this folder as administrator \nor try in another folder","Unauthorized access",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
            
			catch(Exception x)
			{
				// Any other failure is shown with the full exception text.
				MessageBox.Show(x.ToString(),"Error");
			}
		}
		/// <summary>
		/// Moves the highlighted song into an English subfolder of the selected folder; the other
		/// category handlers repeat these exact steps with their own folder name.
		/// </summary>
		void BtnEnglishClick(object sender, EventArgs e)
		{
			// Both conditions are needed: filePaths blocks moves before any scan, where only the
			// placeholder item could be selected, and SelectedItem blocks moves with nothing
			// highlighted.
			if (this.filePaths != null && this.listSongs.SelectedItem != null)
			{
				
				// The box offers only OK, so the move goes ahead whatever the user does here.
				MessageBox.Show(this.listSongs.SelectedItem.ToString() + " song selected to move to English", "Song ready to transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Create a directory
				if (!System.IO.Directory.Exists(this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"English"))
				{
					// Created on first use, so a category folder appears only once a song has been
					// sent to it.
					System.IO.Directory.CreateDirectory(this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"English");
				}
				// Move the files
				int index = this.listSongs.SelectedItem.ToString().LastIndexOf(System.IO.Path.DirectorySeparatorChar);
				// Worked example: for "D:\Songs\track.mp3" LastIndexOf returns 8 and Substring(9)
				// gives "track.mp3"; with no separator the index is -1 and the whole string is
				// kept.
				string fileName = this.listSongs.SelectedItem.ToString().Substring(index + 1);
				try
				{
					this.lblStatus.Text = "Moving";
					// The destination is built from the dialog's current SelectedPath, which
					// normally equals the folder the list was scanned from; File.Move throws if a
					// file of that name already exists there.
					System.IO.File.Move(this.listSongs.SelectedItem.ToString(), this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"English\" + fileName);
					// Removal happens only after a successful move, so the list shows just the
					// songs still waiting; SelectedIndex still points at the moved item because
					// nothing changed the selection in between.
					this.listSongs.Items.RemoveAt(this.listSongs.SelectedIndex);
					this.lblStatus.Text = "Success, Choose another file";
				}
				catch (Exception)
				{
					// On any failure the item stays in the list and the status keeps reading
					// "Moving".
					MessageBox.Show("Unable to move that song", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else 
			{
				// Shown both when no folder has been scanned and when a folder is loaded but no
				// song is highlighted.
				MessageBox.Show("First select a folder that has many mp3 s", "No songs in the list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Same steps as BtnEnglishClick, targeting a Hindi subfolder.
		/// </summary>
		void BtnHindiClick(object sender, EventArgs e)
		{
			if (this.filePaths != null && this.listSongs.SelectedItem != null)
			{
				
				MessageBox.Show(this.listSongs.SelectedItem.ToString() + " song selected to move to Hindi", "Song ready to transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
				// The existence check and creation use the same concatenated path as the move
				// below, so the folder made here is the one the file lands in.
				if(!System.IO.Directory.Exists(this.folderBrowserDialog1.SelectedPath.ToString()+"\\"+@"Hindi"))
				{
					System.IO.Directory.CreateDirectory(this.folderBrowserDialog1.SelectedPath.ToString()+"\\"+@"Hindi");
				}

				int index = this.listSongs.SelectedItem.ToString().LastIndexOf(System.IO.Path.DirectorySeparatorChar);
				string fileName = this.listSongs.SelectedItem.ToString().Substring(index+1);
				try
				{
					this.lblStatus.Text = "Moving";
					System.IO.File.Move(this.listSongs.SelectedItem.ToString(),this.folderBrowserDialog1.SelectedPath.ToString()+"\\"+@"Hindi\"+fileName);
					this.listSongs.Items.RemoveAt(this.listSongs.SelectedIndex);
					this.lblStatus.Text = "Success, Choose another file";
				}
				catch(Exception)
				{
					MessageBox.Show("Unable to move that song", "Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			else 
			{
				MessageBox.Show("First select a folder that has many mp3 s","No songs in the list",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}

		}
		/// <summary>
		/// Same steps as BtnEnglishClick, targeting a Sinhala subfolder.
		/// </summary>
		void BtnSinhalaClick(object sender, EventArgs e)
		{
			if (this.filePaths != null && this.listSongs.SelectedItem != null)
			{
				
				MessageBox.Show(this.listSongs.SelectedItem.ToString() + " song selected to move to Sinhala", "Song ready to transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
				if (!System.IO.Directory.Exists(this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Sinhala"))
				{
					System.IO.Directory.CreateDirectory(this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Sinhala");
				}

				// The separator is the platform one, while the destination path is joined with a
				// literal backslash.
				int index = this.listSongs.SelectedItem.ToString().LastIndexOf(System.IO.Path.DirectorySeparatorChar);
				string fileName = this.listSongs.SelectedItem.ToString().Substring(index + 1);
				try
				{
					this.lblStatus.Text = "Moving";
					System.IO.File.Move(this.listSongs.SelectedItem.ToString(), this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Sinhala\" + fileName);
					this.listSongs.Items.RemoveAt(this.listSongs.SelectedIndex);
					this.lblStatus.Text = "Success, Choose another file";
				}
				catch (Exception)
				{
					MessageBox.Show("Unable to move that song", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				MessageBox.Show("First select a folder that has many mp3 s", "No songs in the list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Same steps as BtnEnglishClick, targeting a Tamil subfolder.
		/// </summary>
		void BtnTamilClick(object sender, EventArgs e)
		{
			if (this.filePaths != null && this.listSongs.SelectedItem != null)
			{
				
				MessageBox.Show(this.listSongs.SelectedItem.ToString() + " song selected to move to Tamil", "Song ready to transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
				if(!System.IO.Directory.Exists(this.folderBrowserDialog1.SelectedPath.ToString()+"\\"+@"Tamil"))
				{
					System.IO.Directory.CreateDirectory(this.folderBrowserDialog1.SelectedPath.ToString()+"\\"+@"Tamil");
				}

				int index = this.listSongs.SelectedItem.ToString().LastIndexOf(System.IO.Path.DirectorySeparatorChar);
				string fileName = this.listSongs.SelectedItem.ToString().Substring(index+1);
				try
				{
					this.lblStatus.Text = "Moving";
					System.IO.File.Move(this.listSongs.SelectedItem.ToString(),this.folderBrowserDialog1.SelectedPath.ToString()+"\\"+@"Tamil\"+fileName);
					// Removing the moved entry keeps each list item pointing at a file that still
					// exists in the scanned folder.
					this.listSongs.Items.RemoveAt(this.listSongs.SelectedIndex);
					this.lblStatus.Text = "Success, Choose another file";
				}
				catch(Exception)
				{
					MessageBox.Show("Unable to move that song", "Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			else 
			{
				MessageBox.Show("First select a folder that has many mp3 s","No songs in the list",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Same steps as BtnEnglishClick, targeting an Other subfolder.
		/// </summary>
		void BtnOtherClick(object sender, EventArgs e)
		{
			if (this.filePaths != null && this.listSongs.SelectedItem != null)
			{
				
				MessageBox.Show(this.listSongs.SelectedItem.ToString() + " song selected to move to Other", "Song ready to transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
				if(!System.IO.Directory.Exists(this.folderBrowserDialog1.SelectedPath.ToString()+"\\"+@"Other"))
				{
					System.IO.Directory.CreateDirectory(this.folderBrowserDialog1.SelectedPath.ToString()+"\\"+@"Other");
				}

				int index = this.listSongs.SelectedItem.ToString().LastIndexOf(System.IO.Path.DirectorySeparatorChar);
				string fileName = this.listSongs.SelectedItem.ToString().Substring(index+1);
				try
				{
					this.lblStatus.Text = "Moving";
					// The folder name appears twice, in the creation path and in the move path, so
					// a rename must change both.
					System.IO.File.Move(this.listSongs.SelectedItem.ToString(),this.folderBrowserDialog1.SelectedPath.ToString()+"\\"+@"Other\"+fileName);
					this.listSongs.Items.RemoveAt(this.listSongs.SelectedIndex);
					this.lblStatus.Text = "Success, Choose another file";
				}
				catch(Exception)
				{
					MessageBox.Show("Unable to move that song", "Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			else 
			{
				MessageBox.Show("First select a folder that has many mp3 s","No songs in the list",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Wired to the button labelled "Background" and moves the song into a Background
		/// subfolder, following the same steps as BtnEnglishClick.
		/// </summary>
		void BtnMusicClick(object sender, EventArgs e)
		{
			if (this.filePaths != null && this.listSongs.SelectedItem != null)
			{
				
				MessageBox.Show(this.listSongs.SelectedItem.ToString() + " song selected to move to Background", "Song ready to transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
				if (!System.IO.Directory.Exists(this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Background"))
				{
					System.IO.Directory.CreateDirectory(this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Background");
				}

				int index = this.listSongs.SelectedItem.ToString().LastIndexOf(System.IO.Path.DirectorySeparatorChar);
				string fileName = this.listSongs.SelectedItem.ToString().Substring(index + 1);
				try
				{
					this.lblStatus.Text = "Moving";
					System.IO.File.Move(this.listSongs.SelectedItem.ToString(), this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Background\" + fileName);
					this.listSongs.Items.RemoveAt(this.listSongs.SelectedIndex);
					this.lblStatus.Text = "Success, Choose another file";
				}
				catch (Exception)
				{
					MessageBox.Show("Unable to move that song", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else 
			{
				MessageBox.Show("First select a folder that has many mp3 s","No songs in the list",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}

		}
		/// <summary>
		/// Same steps as BtnEnglishClick, targeting a Spanish subfolder.
		/// </summary>
		void BtnSpanishClick(object sender, EventArgs e)
		{
			if (this.filePaths != null && this.listSongs.SelectedItem != null)
			{
				
				MessageBox.Show(this.listSongs.SelectedItem.ToString() + " song selected to move to Spanish", "Song ready to transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
				if (!System.IO.Directory.Exists(this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Spanish"))
				{
					System.IO.Directory.CreateDirectory(this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Spanish");
				}

				int index = this.listSongs.SelectedItem.ToString().LastIndexOf(System.IO.Path.DirectorySeparatorChar);
				string fileName = this.listSongs.SelectedItem.ToString().Substring(index + 1);
				try
				{
					this.lblStatus.Text = "Moving";
					// A song that fails to move remains selected, so pressing another category
					// button retries it there.
					System.IO.File.Move(this.listSongs.SelectedItem.ToString(), this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Spanish\" + fileName);
					this.listSongs.Items.RemoveAt(this.listSongs.SelectedIndex);
					this.lblStatus.Text = "Success, Choose another file";
				}
				catch (Exception)
				{
					MessageBox.Show("Unable to move that song", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else 
			{
				MessageBox.Show("First select a folder that has many mp3 s", "No songs in the list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Same steps as BtnEnglishClick, targeting a Portuguese subfolder.
		/// </summary>
		void BtnPortugueseClick(object sender, EventArgs e)
		{
			if (this.filePaths != null && this.listSongs.SelectedItem != null)
			{
				
				MessageBox.Show(this.listSongs.SelectedItem.ToString() + " song selected to move to Portuguese", "Song ready to transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
				if (!System.IO.Directory.Exists(this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Portuguese"))
				{
					System.IO.Directory.CreateDirectory(this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Portuguese");
				}

				int index = this.listSongs.SelectedItem.ToString().LastIndexOf(System.IO.Path.DirectorySeparatorChar);
				string fileName = this.listSongs.SelectedItem.ToString().Substring(index + 1);
				try
				{
					this.lblStatus.Text = "Moving";
					// After this move the file leaves the top-level folder, so a later scan of the
					// same folder will no longer list it.
					System.IO.File.Move(this.listSongs.SelectedItem.ToString(), this.folderBrowserDialog1.SelectedPath.ToString() + "\\" + @"Portuguese\" + fileName);
					this.listSongs.Items.RemoveAt(this.listSongs.SelectedIndex);
					this.lblStatus.Text = "Success, Choose another file";
				}
				catch (Exception)
				{
					MessageBox.Show("Unable to move that song", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else 
			{
				MessageBox.Show("First select a folder that has many mp3 s", "No songs in the list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
	}
}
