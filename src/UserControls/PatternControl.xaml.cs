/*
 * Shows a list of camera pattern ids and turns button presses into CameraControlEventArgs raised
 * through OnCameraEvent, for running, repeating, adding or removing a pattern. The host fills the
 * list with SetPatternList, then gates the buttons with EnableRun, EnableAdd, EnableRemove and
 * EnablePatternDropDown, which all read the current item count. EnableAdd also reads the limit
 * stored by SetBounds. Pressing the set pattern button hides this panel and adds a
 * DefinePatternControl layer to Container, whose action and request events are re-raised from
 * here. While that layer exists, visibility updates go to it, and mouse-over queries go to it
 * while this panel is not visible.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CalraNia.Sdk.ControlsLib.Common;
using CalraNia.Sdk.ControlsLib.Icons;
using System.Collections.ObjectModel;

namespace CalraNia.Sdk.ControlsLib.UserControls
{
    /// <summary>
    /// Interaction logic for PatternControl.xaml
    /// </summary>
    public partial class PatternControl : CameraControlBase
    {
        #region Members:

        /// <summary>
        /// Set by OnSetPatternMouseDown and cleared when the layer is removed from Container; while
        /// it is non-null, UpdateVisibility is redirected to it.
        /// </summary>
        private DefinePatternControl _definePatternControl = null;

        private int _min;
        /// <summary>
        /// Upper limit on the item count, read by EnableAdd; it stays zero until SetBounds is
        /// called, and with zero the add button can never become active.
        /// </summary>
        private int _max;

        /// <summary>
        /// Backing values for the Show* properties; they change at once, while the matching element
        /// visibility changes later on the dispatcher.
        /// </summary>
        private bool _showSetPattern = true;
        private bool _showRepeatPattern = true;
        private bool _showAddRemove = true;

        #endregion

        #region Constructors:
        public PatternControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Properties:

        /// <summary>
        /// Returns true if the mouse is over any of the camera controls
        /// </summary>
        public override bool IsMouseOverCameraControls
        {
            get
            {
                // When this panel is visible only its own grid children are checked; when hidden,
                // the open define layer answers instead, and with no layer the result is false.
                if (IsVisible == true)
                {
                    foreach (var element in _grid.Children)
                    {
                        if (((UIElement)element).IsMouseOver == true)
                        {
                            return true;
                        }
                    }
                }
                else if (_definePatternControl != null)
                {
                    return _definePatternControl.IsMouseOverCameraControls;
                }

                return false;
            }
        }

        public void SetBounds(int min, int max)
        {
            _min = min;
            _max = max;

            // The bounds are stored regardless of tracing; the verbose switch only decides whether
            // they are logged.
            if (ADSDKControlsLibTrace.ADSDKControlsLibTraceSwitch.TraceVerbose == true)
                ADSDKControlsLibTrace.WriteLineVerbose("Setting pattern bounds: " + _min + ":" + _max);

        }

        /// <summary>
        /// Close any child control layers
        /// </summary>
        public override void CloseChildLayers()
        {
            // Removal is routed through BeginInvokeAsNecessary so that Container is changed on the
            // UI thread. This path leaves this panel's own Visibility as it was.
            this.BeginInvokeAsNecessary(new Action(() =>
            {
                //Close the sub menu layer
                if (_definePatternControl != null && Container != null)
                {
                    Container.Children.Remove(_definePatternControl);
                    _definePatternControl = null;
                }
            }));
        }

        /// <summary>
        /// Update the visibility for this control
        /// </summary>
        /// <param name="visibility">True to show this control, false to hide it</param>
        public override void UpdateVisibility(Visibility visibility)
        {
            // While a define layer is open this panel stays hidden, and the requested visibility
            // is applied to the layer instead.
            if (_definePatternControl != null)
            {
                _definePatternControl.UpdateVisibility(visibility);
            }
            else
            {
                base.UpdateVisibility(visibility);
            }
        }

        public int SelectedPattern
        {
            get
            {
                // With no selection, -1 is returned, and it flows into the Pattern of run, repeat
                // and remove events and into a new define layer's PatternId.
                if (cbPatternList.SelectedIndex >= 0)
                    return (int)cbPatternList.SelectedValue;  // the selected value is the pattern id for now
                else
                    return -1;
            }
        }

        public bool ShowSetPattern
        {
            set
            {
                _showSetPattern = value;
                // The value is recorded synchronously, while the element change is queued with
                // Dispatcher.BeginInvoke, so the getter can report the new value before the button
                // actually changes.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (value)
                        _setPattern.Visibility = System.Windows.Visibility.Visible;
                    else
                        _setPattern.Visibility = System.Windows.Visibility.Collapsed;
                }));
            }
            get
            {
                return _showSetPattern;
            }
        }

        public bool ShowAddRemove
        {
            set
            {
                // Unlike ShowSetPattern and ShowRepeatPattern, this setter queues work only when
                // the value changes, and the field is updated before the queued visibility change
                // runs.
                if (_showAddRemove != value)
                {
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        System.Windows.Visibility visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                        _add.Visibility = _remove.Visibility = visibility;
                    }));

                    _showAddRemove = value;
                }
            }
            get
            {
                return _showAddRemove;
            }
        }

        public bool ShowRepeatPattern
        {
            set
            {
                _showRepeatPattern = value;
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (value)
                        _repeatPattern.Visibility = Visibility.Visible;
                    else
                        _repeatPattern.Visibility = Visibility.Collapsed;
                }));
            }
            get
            {
                return _showRepeatPattern;
            }
        }
        #endregion

        #region Public Methods:
        public void SetPatternList(ObservableCollection<int> patterns)
        {
            // The Enable* methods read cbPatternList.Items.Count, so they reflect a new list only
            // when called after this.
            cbPatternList.ItemsSource = patterns;
        }

        public void EnableRun(bool enable)
        {
            // Run and repeat both need at least one pattern, so an empty list keeps them inactive
            // whatever enable says.
            bool hasItems = cbPatternList.Items.Count != 0;
            _repeatPattern.IsActive = hasItems && enable;
            _run.IsActive = hasItems && enable;
        }

        public void EnableAdd(bool enable)
        {
            // Example: with _max 8 and 8 items, 8 < 8 is false, so add stays inactive even when
            // enable is true.
            _add.IsActive = enable && cbPatternList.Items.Count < _max;
        }

        public void EnableRemove(bool enable)
        {
            // An empty list forces remove inactive; otherwise the caller's flag is used as given.
            _remove.IsActive = (cbPatternList.Items.Count == 0) ? false : enable;
        }

        public void EnablePatternDropDown()
        {
            // The drop-down and the set pattern button follow only the item count, and afterwards
            // the first entry is selected.
            bool hasPatterns = cbPatternList.Items.Count != 0;
            cbPatternList.IsEnabled = hasPatterns;
            _setPattern.IsActive = hasPatterns;
            SelectFirstAvailable();
        }

        public void SelectFirstAvailable()
        {
            cbPatternList.SelectedIndex = 0;
        }

        #endregion

        #region Events:
        public event MouseButtonEventHandler CloseMouseDown;

        /// <summary>
        /// Called when the close button is pressed
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void OnCloseMouseDown(Object sender, MouseButtonEventArgs e)
        {
            // Checking for subscribers lets the press pass with none attached; the event is marked
            // handled either way.
            if (CloseMouseDown != null)
            {
                CloseMouseDown(sender, e);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Called when the run pattern button is pressed
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void OnRunPatternMouseDown(object sender, MouseButtonEventArgs e)
        {
            // An inactive button returns before setting Handled, so its press is left unhandled.
            if (_run.IsActive == false) return;

            CameraControlEventArgs args = new CameraControlEventArgs();
            args.Action = CameraAction.RunPattern;
            // The run and repeat buttons send the same RunPattern action and differ only in
            // Repeat, 0 here and 2 in OnRepeatPatternMouseDown.
            args.Repeat = 0;
            args.Pattern = SelectedPattern;

            OnCameraEvent(args);

            e.Handled = true;
        }

        /// <summary>
        /// Called when the run repeat pattern button is pressed
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void OnRepeatPatternMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (_repeatPattern.IsActive == false) return;

            CameraControlEventArgs args = new CameraControlEventArgs();
            args.Action = CameraAction.RunPattern;
            args.Repeat = 2;
            args.Pattern = SelectedPattern;

            OnCameraEvent(args);

            e.Handled = true;
        }

        private void OnSetPatternMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (_setPattern.IsActive == false) return;

            // Only the left button opens the define layer; the press is marked handled for any
            // button.
            if (e != null && e.ChangedButton == MouseButton.Left)
            {
                if (Container != null)
                {
                    // Hidden rather than Collapsed, so this panel keeps its layout space while the
                    // layer is shown.
                    Visibility = System.Windows.Visibility.Hidden;

                    _definePatternControl = CreateDefinePatternControl(SelectedPattern);
                    Container.Children.Add(_definePatternControl);
                }
            }
            e.Handled = true;
        }
        /// <summary>
        /// Create a define patterns control
        /// </summary>
        private DefinePatternControl CreateDefinePatternControl(int patternId)
        {
            // Subscribing these handlers makes the layer's actions and requests surface as this
            // control's own events, and its close button returns control to
            // OnDefinePatternControlClose.
            DefinePatternControl definePatternControl = new DefinePatternControl();

            definePatternControl.CameraActionEvent += OnCameraActionEvent;
            definePatternControl.CameraRequestEvent += OnCameraRequestEvent;
            definePatternControl.CloseMouseDown += OnDefinePatternControlClose;

            // The layer is placed in the bottom-right of Container and edits the pattern chosen
            // when it was opened.
            definePatternControl.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            definePatternControl.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
            definePatternControl.PatternId = patternId;
            definePatternControl.CancelPattern = false;

            return definePatternControl;
        }

        private void OnDefinePatternControlClose(object sender, MouseButtonEventArgs e)
        {
            // Only a left-button close removes the layer and makes this panel visible again.
            if (e != null && e.ChangedButton == MouseButton.Left)
            {
                if (Container != null && _definePatternControl != null)
                {
                    Container.Children.Remove(_definePatternControl);
                    _definePatternControl = null;
                }

                Visibility = System.Windows.Visibility.Visible;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Called when the add button is pressed
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void OnAddMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (_add.IsActive == false) return;

            // Finds the lowest id not already used, assuming the items are ascending integers
            // starting at 1. Example: items 1, 2, 4 give 1 then 2, which match, and 4 differs from
            // 3, so 3 is used; items 1, 2, 3 give 4; an empty list gives 1.
            int newPatternId = 1;
            foreach (int item in cbPatternList.Items)
            {
                if (newPatternId != item)
                    break;
                newPatternId++;
            }

            CameraControlEventArgs args = new CameraControlEventArgs();
            args.Action = CameraAction.AddPattern;
            // The new id is only sent in the event; the list itself is not changed here.
            args.Pattern = newPatternId;

            OnCameraEvent(args);

            e.Handled = true;
        }

        /// <summary>
        /// Called when the remove button is presssed
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        private void OnRemoveMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (_remove.IsActive == false) return;

            CameraControlEventArgs args = new CameraControlEventArgs();
            args.Action = CameraAction.RemovePattern;
            // The currently selected id is sent, or -1 with no selection.
            args.Pattern = SelectedPattern;

            OnCameraEvent(args);

            e.Handled = true;
        }

        /// <summary>
        /// Called when camera event is received
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event Arguments</param>
        private void OnCameraActionEvent(Object sender, CameraControlEventArgs e)
        {
            // Re-raises actions from the define layer as if this control produced them.
            OnCameraEvent(e);
        }

        private void OnCameraRequestEvent(Object sender, CameraRequestEventArgs e)
        {
            // Re-raises the define layer's requests through this control's OnCameraRequest.
            OnCameraRequest(e);
        }

        #endregion
    }
}
