/*
 * Checks that ControlUtil.GetAllControls, handed a null list by reference, comes back with a list
 * of every control under a container, nested ones included, and without the container itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IO_RS485.Utils;
using Xunit;

namespace IO_RS485.Tests
{
    public class ControlUtilTests
    {
        [Fact]
        public void GetAllControlsCreatesTheListAndReachesNestedControls()
        {
            Panel Outer = new Panel(), Inner = new Panel();
            TextBox Deep = new TextBox();
            Label Beside = new Label();
            Inner.Controls.Add(Deep);
            Outer.Controls.Add(Inner);
            Outer.Controls.Add(Beside);

            List<Control> Controls = null;
            ControlUtil.GetAllControls(ref Controls, Outer);

            // Sets are compared because only membership is asserted, not order.
            Assert.Equal(new HashSet<Control> { Inner, Deep, Beside }, new HashSet<Control>(Controls));
        }
    }
}
