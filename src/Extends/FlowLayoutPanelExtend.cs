using System.Windows.Forms;

namespace IO_RS485.Extends
{
    /// <summary>
    /// Double buffering reduces flicker when panels redraw.
    /// </summary>
    public class FlowLayoutPanelExtend : FlowLayoutPanel
    {
        public FlowLayoutPanelExtend()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
