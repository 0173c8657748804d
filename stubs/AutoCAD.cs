// Stand-in for AutoCAD's .NET API and DotNetARX2014.
using System;
using System.Windows.Forms;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>
    /// Discards the command name, which AutoCAD would register as a command.
    /// </summary>
    public class CommandMethodAttribute : Attribute { public CommandMethodAttribute(string name) { } }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class Application
    {
        public static void ShowModelessDialog(IntPtr owner, Form form, bool persist) => form.Show(Control.FromHandle(owner));
    }

    namespace Core
    {
        public class Application { public static Form MainWindow = new Form(); }
    }
}

namespace Autodesk.AutoCAD.Windows
{
    public enum DockSides { Bottom }
    public class PaletteSet : Form
    {
        public new DockSides Dock;
        public PaletteSet(string name, Guid id) => Text = name;
        public void Add(string name, Control control) { control.Dock = DockStyle.Fill; Controls.Add(control); }
    }
}

namespace DotNetARX2014
{
    /// <summary>
    /// Only prints the handle; no view is zoomed.
    /// </summary>
    public static class ViewTableTools { public static void ZoomByHandle(string handle) => Console.WriteLine("Zoom to " + handle); }
}
