/*
 * Exercises the real FrontPage window through its named controls and checks grid rows, plotted
 * pixels and files written to a temporary archive folder. The constructor creates that folder,
 * starts a timer that answers every visible modal dialog with reply and counts it in messages, and
 * then shows a form. Tests load readings through the Setup tab, press buttons on their own tabs
 * and compare what comes out. Dispose stops the timer, disposes the current form and deletes the
 * folder with everything the form wrote into it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BloodPressure;
using Xunit;

/* Drives the real FrontPage: controls by name, each button clicked on its own tab, every message box answered by a timer */
public class FrontPageTests : IDisposable
{
    /// <summary>
    /// A fresh random folder under the temp path, so tests never share archive files.
    /// </summary>
    readonly string archive = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    /// <summary>
    /// A Windows Forms timer ticks on the UI thread's message loop, so it still fires while a modal
    /// message box is pumping messages and can close it.
    /// </summary>
    readonly Timer answer = new Timer { Interval = 50 };
    /// <summary>
    /// Counts dialogs answered since the last click, which resets it to zero.
    /// </summary>
    int messages;
    DialogResult reply = DialogResult.Cancel;
    FrontPage form;

    static readonly string[] readings = { "1|120|80|70|01-01-2025|08:00", "2|130|85|72|03-01-2025|20:00", "3|125|82|68|06-01-2025|08:30" };

    public FrontPageTests()
    {
        Directory.CreateDirectory(archive);
        answer.Tick += (s, e) =>
        {
            // The snapshot is taken with ToList because setting DialogResult closes the dialog and
            // changes OpenForms during the loop.
            foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                messages++;
                modal.DialogResult = reply;
            }
        };
        answer.Start();
        form = open();
    }

    public void Dispose()
    {
        answer.Dispose();
        form.Dispose();
        Directory.Delete(archive, true);
    }

    FrontPage open()
    {
        var opened = new FrontPage();
        opened.Show();
        return opened;
    }

    /// <summary>
    /// The search covers nested containers such as tab pages; indexing [0] throws if no control has
    /// the name.
    /// </summary>
    T find<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    void set(string name, string text) => find<Control>(name).Text = text;

    DataGridView grid => find<DataGridView>("dataGridViewBloodPressureMeasurements");

    PictureBox graph => find<PictureBox>("pictureBoxBloodPressure");

    /// <summary>
    /// Walks up to the button's TabPage and selects it before clicking, because PerformClick does
    /// nothing on a button that cannot be selected, such as one on a hidden tab.
    /// </summary>
    void click(string name)
    {
        var button = find<Button>(name);
        Control tab = button;
        while (!(tab is TabPage))
            tab = tab.Parent;
        find<TabControl>("tabControlBloodPressure").SelectedTab = (TabPage)tab;
        messages = 0;
        button.PerformClick();
    }

    // the pixel row of a reading's point on the graph: off the grid lines, inside the point
    int y(float value) => (int)(graph.Height - 50 - value * (graph.Height - 80) / 180f) + 2;

    /// <summary>
    /// The file name is typed without its extension, and the load reports success with one message
    /// box.
    /// </summary>
    void loadReadings(params string[] lines)
    {
        File.WriteAllLines(Path.Combine(archive, "readings.txt"), lines);
        set("textBoxArchiveDirectory", archive);
        set("textBoxFileToLoad", "readings");
        click("buttonLoadFile");
    }

    /// <summary>
    /// Skips the grid's blank new row and joins only the first six cells, leaving out the seventh,
    /// boolean column.
    /// </summary>
    string[] rows() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
        .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Take(6).Select(c => c.Value))).ToArray();

    [Fact]
    public void StartOpensTheFourTabs()
    {
        var tabs = find<TabControl>("tabControlBloodPressure").TabPages.Cast<TabPage>().Select(t => t.Text);
        Assert.Equal(new[] { "Setup", "Data", "Graph", "Print" }, tabs);
    }

    [Fact]
    public void ClosingArchivesReadingsAndSettingsAndTheNextStartRestoresThem()
    {
        set("textBoxArchiveDirectory", archive);
        set("textBoxFileToLoad", "readings");
        set("textBoxTitle", "Morning");
        set("textBoxPrintFileName", "graph");
        set("comboBoxGraphFileType", ".bmp");
        set("textBoxSaveListFileName", "list");
        // Each reading becomes six strings plus true for the seventh column.
        foreach (string line in readings)
            grid.Rows.Add(line.Split('|').Concat(new object[] { true }).ToArray());
        // Closing writes the grid back to readings.txt in the archive directory.
        form.Close();

        Assert.Equal(readings, File.ReadAllLines(Path.Combine(archive, "readings.txt")));

        form = open();
        // Deletes the registry key the settings live under once the new form has read it, so other
        // tests start without stored settings.
        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\BloodPressure");
        Assert.Equal(new[] { archive, "readings", "Morning", "graph", ".bmp", "list" },
            new[] { "textBoxArchiveDirectory", "textBoxFileToLoad", "textBoxTitle", "textBoxPrintFileName", "comboBoxGraphFileType", "textBoxSaveListFileName" }.Select(n => find<Control>(n).Text));
        Assert.Equal(readings, rows());

        // with no archive directory closing asks: Cancel keeps the form open, Yes archives into the user's own folder
        set("textBoxArchiveDirectory", "");
        // reply is still Cancel here, so the close is refused.
        form.Close();
        Assert.False(form.IsDisposed);
        reply = DialogResult.Yes;
        form.Close();
        string userArchive = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "BloodPressure", "ArchiveDirectory");
        Assert.Equal(readings, File.ReadAllLines(Path.Combine(userArchive, "readings.txt")));
        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\BloodPressure");
        Directory.Delete(userArchive, true);
    }

    [Fact]
    public void LoadFileFillsTheGridAndAMissingFileStartsANewOne()
    {
        loadReadings(readings);
        Assert.Equal(readings, rows());
        // A successful load reports through one message box.
        Assert.Equal(1, messages);

        set("textBoxFileToLoad", "missing");
        click("buttonLoadFile");
        Assert.Empty(rows());
        // A missing file clears the grid and still shows exactly one message.
        Assert.Equal(1, messages);
    }

    [Fact]
    public void ReadingsAreEnteredAndEditedInTheGrid()
    {
        loadReadings(readings);
        grid.CurrentCell = grid.Rows[0].Cells[1];
        grid.BeginEdit(true);
        grid.EditingControl.Text = "135";
        grid.EndEdit();
        grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
        grid.BeginEdit(true);
        grid.EditingControl.Text = "4";
        grid.EndEdit();

        Assert.Equal("135", grid.Rows[0].Cells[1].Value);
        Assert.Equal("4", grid.Rows[3].Cells[0].Value);
        // Three loaded rows plus the added row plus the grid's blank new row.
        Assert.Equal(5, grid.Rows.Count);
    }

    [Fact]
    public void PlotDrawsSystolicAndDiastolicAgainstDaysSinceTheFirstReading()
    {
        loadReadings(readings);
        click("buttonPlotBloodPressure");
        Assert.Equal(0, messages);

        // the first reading sits on day 0, the last (day 5) at the end of the x axis
        var image = (Bitmap)graph.Image;
        // Day 0 is drawn at x = 92 and day 5, the last reading, at width - 22; red marks systolic
        // and blue diastolic.
        Assert.Equal(Color.Red.ToArgb(), image.GetPixel(92, y(120)).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(92, y(80)).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), image.GetPixel(graph.Width - 22, y(125)).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(graph.Width - 22, y(82)).ToArgb());

        // readings within an hour of each other all stand on day 0
        loadReadings("1|120|80|70|01-01-2025|08:00", "2|130|85|72|01-01-2025|08:30");
        click("buttonPlotBloodPressure");
        Assert.Equal(Color.Red.ToArgb(), ((Bitmap)graph.Image).GetPixel(92, y(120)).ToArgb());
    }

    [Fact]
    public void PlotRefusesFewerThanTwoReadingsAndDatesInAnotherFormat()
    {
        loadReadings(readings[0]);
        click("buttonPlotBloodPressure");
        // A single reading is refused with one message and no image.
        Assert.Null(graph.Image);
        Assert.Equal(1, messages);

        // A date written year first cannot be read, so plotting is refused.
        loadReadings(readings[0], "2|130|85|72|2025-01-03|20:00");
        click("buttonPlotBloodPressure");
        Assert.Null(graph.Image);
        Assert.Equal(1, messages);
    }

    [Fact]
    public void PrintGraphWritesTheGraphAsAnImageFile()
    {
        loadReadings(readings);
        click("buttonPlotBloodPressure");
        set("textBoxPrintFileName", "graph");
        set("comboBoxGraphFileType", ".png");
        click("buttonPrintGraph");

        // Printing writes the graph image to the archive under the chosen name and file type.
        using (var printed = new Bitmap(Path.Combine(archive, "graph.png")))
        {
            Assert.Equal(graph.Size, printed.Size);
            Assert.Equal(Color.Red.ToArgb(), printed.GetPixel(92, y(120)).ToArgb());
        }
    }

    [Fact]
    public void SaveListWritesTheTitleHeaderAndOneTabbedLinePerReading()
    {
        loadReadings(readings);
        set("textBoxTitle", "Morning");
        set("textBoxSaveListFileName", "list");
        click("buttonSaveList");

        var lines = File.ReadAllLines(Path.Combine(archive, "list.txt"));
        // The tab counts vary between columns, so the list's columns line up.
        Assert.Equal(new[] { "Morning", "Index\tSystolic\tDiastolic\tPulse\tDate\t\tTime", "1\t120\t\t80\t\t70\t01-01-2025\t08:00" }, lines.Take(3));
        // Title, header and one line for each of the three readings.
        Assert.Equal(5, lines.Length);
    }

    [Fact]
    public void PrintGraphAndSaveListWriteNothingWithoutAName()
    {
        loadReadings(readings);
        click("buttonPlotBloodPressure");
        set("textBoxPrintFileName", "");
        click("buttonPrintGraph");
        Assert.Equal(1, messages);
        set("textBoxSaveListFileName", "");
        click("buttonSaveList");
        Assert.Equal(1, messages);

        // Each refusal shows one message, and only the original readings file is left in the
        // archive.
        Assert.Equal(new[] { "readings.txt" }, Directory.GetFiles(archive).Select(Path.GetFileName));
    }
}
