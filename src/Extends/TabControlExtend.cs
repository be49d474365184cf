/*
 * Tab control that paints through an off-screen buffer to reduce flicker.
 */
using System.Windows.Forms;

namespace IO_RS485.Extends
{
    public class TabControlExtend : TabControl
    {
        public TabControlExtend()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
