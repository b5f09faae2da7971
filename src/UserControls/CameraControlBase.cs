using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.UserControls
{
    /// <summary>
    /// Base of the camera panels: raises their commands and requests to the host, and holds the
    /// container in which a panel opens its editing panel.
    /// </summary>
    public class CameraControlBase : UserControl
    {
        #region Public Properties:

        /// <summary>
        /// The panel, handed in by the host, to which the editing panels are added
        /// </summary>
        public Panel Container { get; set; }

        /// <summary>
        /// Returns true if the mouse is over any of the camera controls
        /// </summary>
        public virtual bool IsMouseOverCameraControls
        {
            get
            {
                return IsMouseOver;
            }
        }

        #endregion

        #region Public Methods:

        /// <summary>
        /// Close any child control layers; the base has none
        /// </summary>
        public virtual void CloseChildLayers()
        {
        }

        /// <summary>
        /// Update the visibility for this control
        /// </summary>
        /// <param name="visibility">The visibility to set</param>
        public virtual void UpdateVisibility(Visibility visibility)
        {
            Visibility = visibility;
        }

        /// <summary>
        /// Runs the action at once on the UI thread, else queues it on the dispatcher
        /// </summary>
        /// <param name="action">The action to run</param>
        public void BeginInvokeAsNecessary(Action action)
        {
            if (Dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                Dispatcher.BeginInvoke(action);
            }
        }

        #endregion

        #region Events:

        /// <summary>
        /// Raised for every camera command of this panel and of the panels it opens
        /// </summary>
        public event EventHandler<CameraControlEventArgs> CameraActionEvent;

        /// <summary>
        /// Raised for every request for camera data of this panel and of the panels it opens
        /// </summary>
        public event EventHandler<CameraRequestEventArgs> CameraRequestEvent;

        protected void OnCameraEvent(CameraControlEventArgs args)
        {
            CameraActionEvent?.Invoke(this, args);
        }

        protected void OnCameraRequest(CameraRequestEventArgs args)
        {
            CameraRequestEvent?.Invoke(this, args);
        }

        /// <summary>
        /// Keeps a click on a panel's grid in the panel
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        protected void OnGridMouseDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        #endregion
    }
}
