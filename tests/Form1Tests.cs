/*
 * Runs Form1 as Program starts it, and Form6 as Form1's 英文帳 button opens it, with a cleared
 * per-user registry key and a fresh temporary working folder, so each test starts locked and with
 * no files. Start shows a Form1, Unlock enters the licence number and checks the reply, and
 * OpenNotebook opens the notebook and returns its grid. Click presses a button and closes the
 * message box it raises, so the blocking click returns.
 */
using System.Reflection;
using DorsaRix;
using Microsoft.Win32;

// Drives Form1 as Program starts it, and Form6 as Form1's 英文帳 button opens it.
public class Form1Tests : IDisposable
{
    const string Key = @"Software\\Belbevan\\EibunTyo";
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own empty folder.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    public Form1Tests()
    {
        // Passing false lets a missing key pass quietly, so the first test starts as cleanly as
        // the rest.
        Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        // Form1's file paths follow the current folder, as the registry assertion in the licence
        // test shows.
        Directory.SetCurrentDirectory(dir);
    }

    public void Dispose()
    {
        // Closing forms changes OpenForms, so the list is copied before the loop.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            form.Close();
        Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        // Windows cannot delete a folder that is still the current directory, so the test leaves
        // it first.
        Directory.SetCurrentDirectory(Path.GetTempPath());
        Directory.Delete(dir, true);
    }

    // Clicks the button, closes the message box that the click opens and returns its text.
    static string Click(Form form, string button)
    {
        string shown = null;
        // The message box blocks PerformClick but keeps pumping messages, so this timer still
        // ticks on the UI thread.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            // No box yet means this tick waits for the next one.
            if (box == null)
                return;
            shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
        };
        timer.Start();
        ((Button)form.Controls[button]).PerformClick();
        timer.Stop();
        // Stays null when the click opened no message box.
        return shown;
    }

    static Form1 Start()
    {
        Form1 form = new Form1();
        form.Show();
        return form;
    }

    static Form1 Unlock()
    {
        Form1 form = Start();
        form.Controls["textBox1"].Text = "&K6(z%9R<2m#0\\S1";
        Assert.Equal("ライセンスNoの確認が完了しました。", Click(form, "button3"));
        return form;
    }

    static DataGridView OpenNotebook(Form1 form)
    {
        Assert.Null(Click(form, "button5"));
        return (DataGridView)Application.OpenForms.OfType<Form6>().Single().Controls["dataGridView1"];
    }

    /// <summary>
    /// Skips the empty row the grid keeps for new input.
    /// </summary>
    static string[][] Rows(DataGridView grid) =>
        grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => new[] { (string)r.Cells[0].Value, (string)r.Cells[1].Value }).ToArray();

    [Fact]
    public void LicenceCheckRefusesAWrongNumberAndUnlocksWithTheRightOne()
    {
        Form1 form = Start();
        form.Controls["textBox1"].Text = "1234";
        Assert.Equal("ライセンスNoが正しくありません。再入力をしてください。", Click(form, "button3"));
        Assert.Null(Registry.CurrentUser.OpenSubKey(Key));
        Assert.False(form.Controls["button5"].Enabled);
        form.Close();

        form = Unlock();
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key))
            Assert.Equal(Directory.GetCurrentDirectory() + @"\EibunTyo.csv", key.GetValue("EibunTyoFile"));
        Assert.True(form.Controls["button5"].Enabled);
        Assert.Equal("終了", form.Controls["button3"].Text);
        Assert.False(form.Controls["textBox1"].Visible);
    }

    [Fact]
    public void LaterStartComesUpUnlocked()
    {
        Unlock().Close();
        // Blanking the save path shows that the next Start sets it again from the stored registry
        // value.
        Form1.EibunTyoFileSave = "";

        Form1 form = Start();
        Assert.True(form.Controls["button5"].Enabled);
        Assert.EndsWith(@"\EibunTyoSave.csv", Form1.EibunTyoFileSave);
    }

    [Fact]
    public void CloseButtonClosesTheForm()
    {
        Form1 form = Unlock();
        Click(form, "button3");
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void NotebookOpensOnceAtATime()
    {
        Form1 form = Unlock();
        OpenNotebook(form);
        Assert.Equal("英文帳は既に起動されています。", Click(form, "button5"));
        Assert.Single(Application.OpenForms.OfType<Form6>());

        // Form6's FormClosed handler resets Form1's flag, so a second notebook can open
        // afterwards.
        Application.OpenForms.OfType<Form6>().Single().Close();
        OpenNotebook(form);
    }

    [Fact]
    public void SavedRowsComeBackWithCommasAndQuotes()
    {
        Form1 form = Unlock();
        DataGridView grid = OpenNotebook(form);
        // Quotes and a comma make CsvField quote this field, and TextFieldParser must read it back
        // whole.
        grid.Rows.Add("He said \"yes, please\".", "彼は「はい、お願いします」と言った。");
        grid.Rows.Add("Good morning", "おはよう");
        string[][] rows = Rows(grid);
        Assert.Equal("保存しました。", Click((Form)grid.Parent, "button1"));
        grid.FindForm().Close();

        Assert.Equal(rows, Rows(OpenNotebook(form)));
    }

    [Fact]
    public void WithoutASaveFileTheDataFileIsShown()
    {
        Form1 form = Unlock();
        // No save file exists in the new folder, so Form6_Load reads this file; the quoted "a, b"
        // stays one field.
        File.WriteAllText(Form1.EibunTyoFile, "apple,りんご\n\"a, b\",エービー\n");

        Assert.Equal(new[] { new[] { "apple", "りんご" }, new[] { "a, b", "エービー" } }, Rows(OpenNotebook(form)));
    }
}
