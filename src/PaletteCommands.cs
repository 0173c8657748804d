/*
 * Registers three AutoCAD commands: a greeting message box, a form shown as a modeless dialog
 * owned by the AutoCAD main window, and a docked error-log palette. The palette and its log form
 * are kept in static fields, so they are built on the first showLOGMsg call and reused on later
 * calls.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Windows.Forms;

namespace fdytCYTELOR
{
    public class PaletteCommands
    {
        [CommandMethod("startfdyt")]
        public static void Startfdyth()
        {
            MessageBox.Show("hello");
        }

        [CommandMethod("changetdzl")]
        public static void changetdzl()
        {
            Form1 myForm = new Form1();
            // Modeless, so the drawing stays usable while the form is open; each call creates a
            // new Form1.
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModelessDialog(Autodesk.AutoCAD.ApplicationServices.Core.Application.MainWindow.Handle, myForm, false);
        }


        //日志记录
        static Autodesk.AutoCAD.Windows.PaletteSet _psErr = null;
        static LogManageDll.FrmCADMsgDig _fcmd = null;
        [CommandMethod("showLOGMsg")]
        public static void showLOGMsg()
        {
            if (_psErr == null)
            {
                _psErr = new Autodesk.AutoCAD.Windows.PaletteSet("错误信息", Guid.Empty);
                _fcmd = LogManageDll.FrmCADMsgDig.InstanceForm();
                try
                {
                    // Removing the handler before adding it keeps ZoomByHandle from being
                    // subscribed twice if the returned form already has it.
                    _fcmd.handleChange -= new LogManageDll.HandleChange(DotNetARX2014.ViewTableTools.ZoomByHandle);
                }
                catch (System.Exception e) { MessageBox.Show(e.Message + e.StackTrace); }
                _fcmd.handleChange += new LogManageDll.HandleChange(DotNetARX2014.ViewTableTools.ZoomByHandle);
                _psErr.Add("错误信息", _fcmd);
            }
            if (!_psErr.Visible)
            {
                _psErr.Visible = true;
            }
            // Refreshes on every call, so reopening the palette shows current messages.
            _fcmd.updateInfo();
            _psErr.Dock = Autodesk.AutoCAD.Windows.DockSides.Bottom;

        }

    }
}
