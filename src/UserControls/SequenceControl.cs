/*
 * Camera sequence panel: a drop-down of sequence ids bound to a caller-supplied observable list,
 * plus run, add, remove and edit buttons whose active states are set through the Enable* methods.
 * Run and remove raise camera events for the selected sequence. Add and edit hide this control and
 * place a DefineSequenceControl in Container, whose action and request events are relayed upward.
 * When that child is closed with a left click it is removed, a fresh sequence list is requested
 * and this control becomes visible again. The child receives whatever preset list was last passed
 * to SetPresetList.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.UserControls {
    public partial class SequenceControl : CameraControlBase {
        /// <summary>
        /// The list bound to the drop-down; its CollectionChanged handler stays attached only while
        /// it is the current list.
        /// </summary>
        private ObservableCollection<int> _sequenceList;
        private ObservableCollection<int> _presets;
        private bool _showAddRemoveEdit = true;
        private bool _showEdit = true;
        /// <summary>
        /// Non-null while a define/edit child is in Container; mouse-over and visibility handling
        /// switch to the child during that time.
        /// </summary>
        private DefineSequenceControl _defineSequenceControl;
        private int _min;
        /// <summary>
        /// Upper limit on the number of sequences; add is active only while the count is below it.
        /// </summary>
        private int _max;
        /// <summary>
        /// Handed to each child as its MinDwell.
        /// </summary>
        private int _minDwellTime;

        public SequenceControl() {
            InitializeComponent();

            MinimumPreset = 1;
            DefaultDwell = 10;
        }

        #region Public

        /// <summary>
        /// While visible, true if the mouse is over any grid child. While hidden, the open child
        /// answers instead, and hidden with no child gives false.
        /// </summary>
        public override bool IsMouseOverCameraControls {
            get {
                if ( IsVisible ) {
                    foreach ( UIElement element in _grid.Children ) {
                        if ( element.IsMouseOver )
                            return true;
                    }
                }
                else {
                    if ( _defineSequenceControl != null )
                        return _defineSequenceControl.IsMouseOverCameraControls;
                }
                return false;
            }
        }

        public void SetBounds( int min, int max ) {
            _min = min;
            _max = max;
        }

        public void SetMinDwellTime( int minDwellTime ) {
            _minDwellTime = minDwellTime;
        }

        public override void CloseChildLayers() {
            // Marshalled to the UI thread. Unlike the close handler, this removes the child
            // without making this control visible again or requesting a new list.
            BeginInvokeAsNecessary( ( ) => {
                if ( _defineSequenceControl != null && Container != null ) {
                    Container.Children.Remove( _defineSequenceControl );
                    _defineSequenceControl = null;
                }
            } );
        }

        /// <summary>
        /// While a child is open, visibility changes go to it so that this hidden panel stays
        /// hidden.
        /// </summary>
        public override void UpdateVisibility( Visibility visibility ) {
            if ( _defineSequenceControl != null )
                _defineSequenceControl.UpdateVisibility( visibility );
            else
                base.UpdateVisibility( visibility );
        }

        public bool ShowAddRemoveEdit {
            get => _showAddRemoveEdit;
            set {
                if ( value == _showAddRemoveEdit )
                    return;
                _showAddRemoveEdit = value;
                // Posted to the dispatcher, so the buttons change after the setter returns. Edit
                // is shown only if ShowEdit is also true.
                Dispatcher.BeginInvoke( new Action( () => {
                    if ( value ) {
                        _add.Visibility = Visibility.Visible;
                        _remove.Visibility = Visibility.Visible;
                        _edit.Visibility = _showEdit ? Visibility.Visible : Visibility.Collapsed;
                    }
                    else {
                        _add.Visibility = Visibility.Collapsed;
                        _remove.Visibility = Visibility.Collapsed;
                        _edit.Visibility = Visibility.Collapsed;
                    }
                } ) );
            }
        }

        public bool ShowEdit {
            get => _showEdit;
            set {
                if ( value == _showEdit )
                    return;
                _showEdit = value;
                // Sets the edit button on its own, without checking ShowAddRemoveEdit.
                Dispatcher.BeginInvoke( new Action( ( ) => {
                    var visibility = value ? Visibility.Visible
                                         : Visibility.Collapsed;
                    _edit.Visibility = visibility;
                } ) );
            }
        }

        public int MinimumPreset { get; set; }

        public int DefaultDwell { get; set; }

        /// <summary>
        /// Assumes the selected value boxes an int; returns -1 when nothing is selected.
        /// </summary>
        public int SelectedSequence {
            get {
                if( _sequences.SelectedIndex >= 0 )
                    return ( int ) _sequences.SelectedValue;
                else
                    return -1; // no item is selected in the _sequences control.
            }
        }

        /// <summary>
        /// Written by the add handler with the id it picked.
        /// </summary>
        public int SequenceToAdd { get; set; }

        public void EnableRun( bool enable ) {
            bool sequencesExist = _sequenceList != null
                               && _sequenceList.Count > 0;
            // A null list counts as empty, so run stays inactive until a non-empty list is set.
            _run.IsActive = enable && sequencesExist;
        }

        public void EnableAddRemoveEdit( bool enable ) {
            bool presetsExist   = _presets != null
                               && _presets.Count > 0;
            bool sequencesExist = _sequenceList != null
                               && _sequenceList.Count > 0;
            // Add also needs a non-null list whose count is below _max. For example, with _max 8
            // and 8 sequences, add is inactive, and if SetBounds was never called (_max 0), add
            // stays inactive.
            _add.IsActive    = enable
                            && presetsExist
                            && _sequenceList != null
                            && _sequenceList.Count < _max;
            _remove.IsActive = enable && sequencesExist;
            _edit.IsActive   = enable
                            && sequencesExist
                            && presetsExist;
        }

        /// <summary>
        /// Same rules as EnableAddRemoveEdit but leaves the add button unchanged.
        /// </summary>
        public void EnableRemoveEdit( bool enable ) {
            bool presetsExist   = _presets != null
                               && _presets.Count > 0;
            bool sequencesExist = _sequenceList != null
                               && _sequenceList.Count > 0;
            _remove.IsActive = enable && sequencesExist;
            _edit.IsActive   = enable
                            && sequencesExist
                            && presetsExist;
        }

        public void EnableDropDown( bool enable ) {
            _sequences.IsEnabled = enable;
        }

        /// <summary>
        /// The handler moves from the replaced list to the new one. The direct call applies the
        /// enabled state and first selection for the new list at once.
        /// </summary>
        public void SetSequenceList( ObservableCollection<int> sequences ) {
            // Detaching first keeps later changes to the replaced list from touching this control.
            if ( _sequenceList != null )
                _sequenceList.CollectionChanged -= OnSequenceListCollectionChanged;
            _sequences.ItemsSource = sequences;
            _sequenceList = sequences;
            _sequenceList.CollectionChanged += OnSequenceListCollectionChanged;
            // Null arguments are fine because the handler reads only _sequenceList.
            OnSequenceListCollectionChanged( null, null );
        }

        public void SetPresetList( ObservableCollection<int> presets ) {
            _presets = presets;
        }

        public void SelectFirstAvailable() {
            _sequences.SelectedIndex = 0;
        }

        public event MouseButtonEventHandler CloseMouseDown;
        private void OnCloseMouseDown( object sender, MouseButtonEventArgs e ) {
            // Clears presets and drop-down items before forwarding. _sequenceList keeps its
            // handler attached.
            _presets = null;
            _sequences.ItemsSource = null;
            CloseMouseDown?.Invoke( sender, e );
            e.Handled = true;
        }

        #endregion

        #region Private

        private void OnSequenceListCollectionChanged( object sender, NotifyCollectionChangedEventArgs e ) {
            // An empty list disables the drop-down. Any other change reselects index 0, so every
            // change to the list resets the selection to the first item.
            if( _sequenceList.Count == 0)
                _sequences.IsEnabled = false;
            else {
                _sequences.IsEnabled = true;
                SelectFirstAvailable();
            }
        }

        private void OnDefineSequenceControlClose( object sender, MouseButtonEventArgs e ) {
            // Only a left click closes the child; other buttons are just marked handled.
            if( e != null && e.ChangedButton == MouseButton.Left ) {
                if ( _defineSequenceControl != null && Container != null ) {
                    Container.Children.Remove( _defineSequenceControl );
                    _defineSequenceControl = null;
                }
                // Raises a request for the sequence list, since the child may have added or
                // changed sequences.
                LoadSequenceList();
                Visibility = Visibility.Visible;
            }
            e.Handled = true;
        }

        private void OnRemoveMouseDown( object sender, MouseButtonEventArgs e ) {
            // Presses on an inactive button return without marking the event handled.
            if( !_remove.IsActive ) return;
            CameraControlEventArgs args = new CameraControlEventArgs();
            args.Action = CameraAction.RemoveSequence;
            args.Sequence = SelectedSequence;
            OnCameraEvent( args );
            e.Handled = true;
        }

        private void OnAddMouseDown( object sender, MouseButtonEventArgs e ) {
            if( !_add.IsActive ) return;
            if ( e != null && e.ChangedButton == MouseButton.Left ) {
                // find a suitable sequence id to add...
                int i = 1;
                foreach ( int seq in _sequences.Items ) {
                    if ( i != seq ) break;
                    i++;
                }
                SequenceToAdd = i;
                // Creates the new sequence at once with a single step at position 1 using
                // MinimumPreset and DefaultDwell, before the child control opens.
                CameraControlEventArgs args = new CameraControlEventArgs();
                args.Action   = CameraAction.AddToSequence;
                args.Sequence = i;
                args.Dwell    = DefaultDwell;
                args.Position = 1;
                args.Preset   = MinimumPreset;
                OnCameraEvent( args );
                // Hide this control...
                Visibility = Visibility.Hidden;
                _defineSequenceControl = CreateDefineSequenceControl( i );
                Container.Children.Add( _defineSequenceControl );
            }
            e.Handled = true;
        }

        private void OnRunSequenceMouseDown( object sender, MouseButtonEventArgs e ) {
            if( !_run.IsActive ) return;
            CameraControlEventArgs args = new CameraControlEventArgs();
            args.Action   = CameraAction.RunSequence;
            args.Sequence = SelectedSequence;
            OnCameraEvent( args );
            e.Handled = true;
        }

        private void OnEditMouseDown( object sender, MouseButtonEventArgs e ) {
            if( !_edit.IsActive ) return;
            if ( e != null && e.ChangedButton == MouseButton.Left ) {
                var sequenceToEditId = SelectedSequence;
                // Positive ids only, so the -1 returned when nothing is selected opens nothing.
                if ( sequenceToEditId > 0 && Container != null) {
                    Visibility = Visibility.Hidden;
                    _defineSequenceControl = CreateDefineSequenceControl( sequenceToEditId );
                    Container.Children.Add( _defineSequenceControl );
                }
            }
            e.Handled = true;
        }

        /*
         * Constructs a DefineSequenceControl and forwards its events.
         */
        private DefineSequenceControl CreateDefineSequenceControl( int sequenceId ) {
            // The child's action and request events are relayed unchanged. Its close event is
            // handled here so this panel can reappear.
            var control = new DefineSequenceControl();
            control.CameraActionEvent  += OnCameraActionEvent;
            control.CameraRequestEvent += OnCameraRequestEvent;
            control.CloseMouseDown     += OnDefineSequenceControlClose;
            control.DefaultDwell        = DefaultDwell;
            control.MinDwell            = _minDwellTime;
            control.HorizontalAlignment = HorizontalAlignment.Right;
            control.VerticalAlignment   = VerticalAlignment.Bottom;
            control.SetPresetList( _presets );
            control.SequenceId = sequenceId;
            control.SelectFirstAvailable();
            return control;
        }

        /// <summary>
        /// Only raises the request. The new list is not applied here and must arrive through
        /// SetSequenceList.
        /// </summary>
        private void LoadSequenceList() {
            CameraRequestEventArgs args = new CameraRequestEventArgs();
            args.Request = CameraRequest.SequenceList;
            OnCameraRequest( args );
        }

        #region Event Handlers for Child Control events

        /// <summary>
        /// Relays child camera actions to this control's own listeners.
        /// </summary>
        private void OnCameraActionEvent( object sender, CameraControlEventArgs e) {
            OnCameraEvent( e );
        }

        private void OnCameraRequestEvent( object sender, CameraRequestEventArgs e) {
            OnCameraRequest( e );
        }

        #endregion

        #endregion
    }
}
