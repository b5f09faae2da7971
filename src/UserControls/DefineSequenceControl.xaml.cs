/*
 * Edits the steps of one sequence. The add button reads the dwell box, the position box and the
 * selected preset, and raises AddToSequence for SequenceId. The remove button raises
 * RemoveFromSequence for the position alone. Bad text in a box, a position below 1 or no selected
 * preset makes a click send nothing. SequenceId and MinDwell are read on each click, so they must
 * be set before the buttons are used, and closing is passed up through CloseMouseDown.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.UserControls {
    /// <summary>
    /// The panel that SequenceControl opens to add steps (preset, dwell, position) to a sequence
    /// and to remove them.
    /// </summary>
    public partial class DefineSequenceControl : CameraControlBase {
        /// <summary>
        /// Backing value of DefaultDwell. The setter also writes it into the dwell box, and the add
        /// button reads that box, not this field.
        /// </summary>
        private int _defaultDwell;

        public DefineSequenceControl() {
            InitializeComponent();
        }

        #region Public

        /// <summary>
        /// Is true only when the mouse is over one of the grid's children, not merely over the
        /// panel's own area.
        /// </summary>
        public override bool IsMouseOverCameraControls {
            get {
                foreach ( UIElement element in _grid.Children ) {
                    if ( element.IsMouseOver )
                        return true;
                }
                return false;
            }
        }

        public int SequenceId { get; set; }

        /// <summary>
        /// Applied only by the add button, as a floor on the dwell it sends.
        /// </summary>
        public int MinDwell { get; set; }

        public int DefaultDwell {
            get => _defaultDwell;
            set {
                _defaultDwell = value;
                _dwell.Text = value.ToString();
            }
        }

        /// <summary>
        /// The list shows the given collection itself, so later changes to that collection appear
        /// in the list.
        /// </summary>
        public void SetPresetList( ObservableCollection<int> presets ) {
            _presets.ItemsSource = presets;
        }

        public void SelectFirstAvailable() {
            // Selects the first preset, so the add button has a preset to send without the user
            // picking one.
            _presets.SelectedIndex = 0;
        }

        public event MouseButtonEventHandler CloseMouseDown;
        private void OnCloseMouseDown( object sender, MouseButtonEventArgs e ) {
            CloseMouseDown?.Invoke( sender, e );
            e.Handled = true;
        }

        #endregion

        #region Private

        /// <summary>
        /// Handled is set first, so the click stays in this panel even when the checks below return
        /// early.
        /// </summary>
        private void OnAddMouseDown( object sender, MouseButtonEventArgs e ) {
            e.Handled = true;
            // The checks short-circuit: an unparseable dwell, an invalid position or no selected
            // preset each end the click with nothing raised.
            if ( !int.TryParse( _dwell.Text, out int dwell )
              || !TryGetPosition( out int position )
              || _presets.SelectedIndex < 0 )
                return;
            CameraControlEventArgs args = new CameraControlEventArgs();
            args.Action   = CameraAction.AddToSequence;
            args.Sequence = SequenceId;
            // SelectedValue is the boxed item, so this cast holds only while the preset list holds
            // ints.
            args.Preset   = ( int ) _presets.SelectedValue;
            // For example, with MinDwell 5, a typed 2 sends 5 and a typed 8 sends 8.
            args.Dwell    = dwell < MinDwell ? MinDwell : dwell;
            args.Position = position;
            OnCameraEvent( args );
            // Move on to the next step, so steps can be added one after another.
            _position.Text = ( position + 1 ).ToString();
        }

        private void OnRemoveMouseDown( object sender, MouseButtonEventArgs e ) {
            e.Handled = true;
            // Removal needs only the position; the preset and dwell boxes are ignored.
            if ( !TryGetPosition( out int position ) )
                return;
            CameraControlEventArgs args = new CameraControlEventArgs();
            args.Action   = CameraAction.RemoveFromSequence;
            args.Sequence = SequenceId;
            args.Position = position;
            OnCameraEvent( args );
        }

        /// <summary>
        /// Steps are numbered from 1; anything else in the position box sends nothing.
        /// </summary>
        private bool TryGetPosition( out int position ) {
            // For example, "3" gives 3 and true, while "0", "-1" or "abc" give false.
            return int.TryParse( _position.Text, out position ) && position >= 1;
        }

        #endregion
    }
}
