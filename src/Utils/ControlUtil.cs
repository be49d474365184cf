using System.Collections.Generic;
using System.Windows.Forms;

namespace IO_RS485.Utils
{
    public static class ControlUtil
    {
        /// <summary>
        /// Adds every control nested under Parent, at any depth, to Controls; the list is created
        /// when it is null. Parent itself is not added.
        /// </summary>
        public static void GetAllControls(ref List<Control> Controls, Control Parent)
        {
            if (Controls == null)
                Controls = new List<Control>();

            foreach (Control Control in Parent.Controls)
            {
                Controls.Add(Control);
                GetAllControls(ref Controls, Control);
            }
        }
    }
}
