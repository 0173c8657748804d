/*
 * Lists the lines of log.txt in one shared control and passes the part before a selected line's
 * first tab to handleChange subscribers.
 */
using System.IO;
using System.Windows.Forms;

namespace LogManageDll
{
    public delegate void HandleChange(string handle);

    public class FrmCADMsgDig : UserControl
    {
        /// <summary>
        /// The constructor is private, so InstanceForm always returns this one object.
        /// </summary>
        static FrmCADMsgDig _instance = new FrmCADMsgDig();
        ListBox _list = new ListBox { Dock = DockStyle.Fill };
        public event HandleChange handleChange;

        FrmCADMsgDig()
        {
            Controls.Add(_list);
            // Index -1, which a cleared list reports, raises no handle.
            _list.SelectedIndexChanged += (s, e) => { if (_list.SelectedIndex >= 0) handleChange?.Invoke(_list.Text.Split('\t')[0]); };
        }

        public static FrmCADMsgDig InstanceForm() => _instance;

        public void updateInfo()
        {
            _list.Items.Clear();
            if (File.Exists("log.txt")) _list.Items.AddRange(File.ReadAllLines("log.txt"));
        }
    }
}
