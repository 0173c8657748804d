/*
 * Runs the palette commands under xUnit and checks that each opens its window, and that the log
 * palette lists the lines of log.txt and zooms once on selection.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using fdytCYTELOR;
using Xunit;

public class CommandTests
{
    [Fact]
    public void StartfdytShowsHelloBox()
    {
        var opened = false;
        var timer = new Timer { Enabled = true };
        // A Windows Forms timer ticks only while a message loop runs, so the tick closes the
        // newest open form.
        timer.Tick += (s, e) => { timer.Stop(); opened = true; Application.OpenForms[Application.OpenForms.Count - 1].Close(); };
        PaletteCommands.Startfdyth();
        Assert.True(opened);
    }

    [Fact]
    public void ChangetdzlShowsForm1()
    {
        PaletteCommands.changetdzl();
        Assert.True(Application.OpenForms.OfType<Form1>().Single().Visible);
    }

    [Fact]
    public void ShowLOGMsgListsNewErrorsAndZoomsOnce()
    {
        File.WriteAllText("log.txt", "1A\tfirst\n");
        PaletteCommands.showLOGMsg();
        File.AppendAllText("log.txt", "2B\tsecond\n");
        PaletteCommands.showLOGMsg();
        var list = (ListBox)LogManageDll.FrmCADMsgDig.InstanceForm().Controls[0];
        Assert.Equal(2, list.Items.Count);
        var output = new StringWriter();
        System.Console.SetOut(output);
        // Selecting "2B\tsecond" fires the handler, which passes "2B" to the stub's console zoom.
        list.SelectedIndex = 1;
        Assert.Equal("Zoom to 2B\n", output.ToString());
    }
}
