using System;
using System.Windows;
using System.Windows.Input;
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.UserControls
{
    /// <summary>
    /// Interaction logic for DefinePatternControl.xaml: the panel that PatternControl opens to
    /// record a pattern
    /// </summary>
    public partial class DefinePatternControl : CameraControlBase
    {
        #region Constructors:
        public DefinePatternControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Properties:

        /// <summary>
        /// The pattern that is recorded
        /// </summary>
        public int PatternId { get; set; }

        /// <summary>
        /// True when the recording is dropped as the panel closes
        /// </summary>
        public bool CancelPattern { get; set; }

        /// <summary>
        /// Returns true if the mouse is over any of the camera controls
        /// </summary>
        public override bool IsMouseOverCameraControls
        {
            get
            {
                foreach (var element in _grid.Children)
                {
                    if (((UIElement)element).IsMouseOver == true)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        #endregion

        #region Events:
        public event MouseButtonEventHandler CloseMouseDown;

        /// <summary>
        /// Called when the record button is pressed: the camera records the moves that follow as
        /// the pattern
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void OnRecordMouseDown(object sender, MouseButtonEventArgs e)
        {
            CameraControlEventArgs args = new CameraControlEventArgs();
            args.Action = CameraAction.SetPattern;
            args.Pattern = PatternId;

            OnCameraEvent(args);

            e.Handled = true;
        }

        /// <summary>
        /// Called when the cancel button is pressed: drops the recording and closes
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void OnCancelMouseDown(object sender, MouseButtonEventArgs e)
        {
            CancelPattern = true;
            OnCloseMouseDown(sender, e);
        }

        /// <summary>
        /// Called when the close button is pressed
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void OnCloseMouseDown(Object sender, MouseButtonEventArgs e)
        {
            if (CancelPattern == true)
            {
                CameraControlEventArgs args = new CameraControlEventArgs();
                args.Action = CameraAction.Cancel;
                args.Pattern = PatternId;

                OnCameraEvent(args);
            }

            if (CloseMouseDown != null)
            {
                CloseMouseDown(sender, e);
            }
            e.Handled = true;
        }

        #endregion
    }
}
