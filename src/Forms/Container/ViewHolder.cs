/*
 * Pairs a user control with a name and an integer side, and lets a caller refresh the control's
 * localized resources. Equality uses the name alone. The name also selects which control type
 * UserControl is cast to when resources are reloaded, so the name and the control must agree.
 */
using System;
using System.Windows.Forms;
using IO_RS485.Connection.View;
using IO_RS485.Log.View;
using IO_RS485.Forms.View;
using System.Globalization;

namespace IO_RS485.Forms.Container
{
    public class ViewHolder : IEquatable<ViewHolder>
    {
        public String Name { get; set; }

        public UserControl UserControl { get; set; }

        public int Side { get; set; }

        public ViewHolder(String Name, UserControl UserControl, int Side)
        {
            this.Name = Name;

            this.UserControl = UserControl;

            this.Side = Side;
        }

        /// <summary>
        /// Two holders with the same Name are equal even if their controls or sides differ.
        /// </summary>
        public bool Equals(ViewHolder View)
        {
            if (View == null)
                return false;

            return Name.Equals(View.Name);
        }

        public void ReloadResources(CultureInfo CultureInfo)
        {
            // Names outside the four cases do nothing; a listed name whose control is of another
            // type throws InvalidCastException.
            switch (Name)
            {
                case "ConnectionControl":
                    ((ConnectionControl)UserControl).ReloadResources(CultureInfo);
                    break;
                case "CommunicationLogControl":
                    ((CommunicationLogControl)UserControl).ReloadResources(CultureInfo);
                    break;
                case "RegisterControl":
                    ((RegisterControl)UserControl).ReloadResources(CultureInfo);
                    break;
                case "AboutControl":
                    ((AboutControl)UserControl).ReloadResources(CultureInfo);
                    break;
            }
        }
    }
}
