/*
 * Shows eight input channels in a user control: picture boxes show one LED image per bit of a
 * state word, and labels show a count per channel. The constructor builds the designer controls,
 * collects them into InputControlItems, then applies localized text. Both public setters scan that
 * list and match controls by their numeric Tag (0 to 7). Both setters marshal onto the UI thread
 * when called from another thread.
 */
using IO_RS485.Utils;
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IO_RS485.Forms.View
{
    // Input 상태 정보 표시 GUI
    public partial class InputControl : UserControl
    {
        #region -- Definitions --

        private delegate void SetInputCountDelegate(int InputIdx, int InputCount);
        private delegate void SetInputStateDelegate(uint InputState);

        #endregion

        #region -- Members --

        private Assembly Assembly = null;
        private ResourceManager ResourceManager = null;
        private List<Control> InputControlItems = null;

        private CultureInfo CultureInfo = null;
        private int InputInterval = 0;

        #endregion

        #region -- Constructors --
        public InputControl(CultureInfo CultureInfo, int InputInterval)
        {
            this.CultureInfo = CultureInfo;
            this.InputInterval = InputInterval;

            InitializeComponent();

            // Must follow InitializeComponent so the child controls exist; LoadResources and both
            // setters iterate this list.
            ControlUtil.GetAllControls(ref InputControlItems, this);
            LoadResources();
        }
        #endregion

        #region -- Private methods --
        // 공통 언어팩 적용
        private void LoadResources()
        {
            Assembly = Assembly.Load("IO_RS485");
            ResourceManager = new ResourceManager("IO_RS485.Language.MainForm.MainForm", Assembly);

            // With tryParents true, keys missing for the given culture fall back to parent
            // cultures. Each key that equals a control's Name replaces that control's Text.
            var _resourceSet = ResourceManager.GetResourceSet(this.CultureInfo, true, true);
            foreach (System.Collections.DictionaryEntry _entry in _resourceSet)
            {
                foreach (Control _control in InputControlItems)
                {
                    if (_entry.Key.ToString() == _control.Name)
                        _control.Text = (string)_entry.Value;
                }
            }

            // Appends the channel range after the localized text, e.g. InputInterval 1 gives "0 -
            // 7" and 2 gives "8 - 15". Tags stay 0 to 7 whatever the interval.
            InputIntervalL.Text += (InputInterval * 8 - 8) + " - " + (InputInterval * 8 - 1);
        }
        #endregion

        #region -- Public methods --
        // 입력 상태 표시
        public void SetInputState(UInt32 InputState)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has applied the update.
                this.Invoke(new SetInputStateDelegate(SetInputState), InputState);
            }
            else
            {
                foreach (var _control in InputControlItems)
                {
                    if (_control.GetType() == typeof(Extends.PictureBoxExtend))
                    {
                        int Idx;
                        if (int.TryParse((string)_control.Tag, out Idx))
                        {
                            // Tests bit Idx of the state, e.g. InputState 0x05 lights the boxes
                            // tagged 0 and 2.
                            if ((InputState & (1 << Idx)) < 1)
                                ((Extends.PictureBoxExtend)_control).Image = Properties.Resources.led_off;
                            else
                                ((Extends.PictureBoxExtend)_control).Image = Properties.Resources.led_on;
                        }
                    }
                }
            }
        }

        // Input Count 표시
        public void SetInputCount(int InputIdx, int InputCount)
        {
            if (InvokeRequired)
            {
                this.Invoke(new SetInputCountDelegate(SetInputCount), InputIdx, InputCount);
            }
            else
            {
                foreach (var _control in InputControlItems)
                {
                    // The exact-type check skips picture boxes. InputIntervalL has no Tag, so the
                    // TryParse below fails for it and its header text is never overwritten.
                    if (_control.GetType() == typeof(Label))
                    {
                        int Idx;
                        if (int.TryParse((string)_control.Tag, out Idx))
                        {
                            // An InputIdx outside 0 to 7 matches no label, so nothing changes.
                            if (Idx == InputIdx)
                                ((Label)_control).Text = "" + InputCount;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
