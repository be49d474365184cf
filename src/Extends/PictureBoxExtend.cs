using System.Windows.Forms;

namespace IO_RS485.Extends
{
    /// <summary>
    /// Double buffering reduces flicker when images change.
    /// </summary>
    public class PictureBoxExtend : PictureBox
    {
        public PictureBoxExtend()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
