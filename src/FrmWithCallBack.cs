/*
 * Declares a Form subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace Obsalin.Infra
{
    public class FrmWithCallBack : Form
    {
    }
}
