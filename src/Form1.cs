/*
 * An empty window subclass that adds nothing to Form.
 */
using System.Windows.Forms;

namespace fdytCYTELOR
{
    public class Form1 : Form { }
}
