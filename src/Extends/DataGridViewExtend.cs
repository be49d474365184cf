/*
 * Grid view that paints through an off-screen buffer to reduce flicker.
 */
using System.Windows.Forms;

namespace IO_RS485.Extends
{
    public class DataGridViewExtend : DataGridView
    {
        public DataGridViewExtend()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
