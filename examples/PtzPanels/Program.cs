/*
 * Builds one window holding a pattern panel and a sequence panel on a single grid, configures each
 * panel through its setters, and writes every command and request they raise to the console. Both
 * panels get that grid as Container, so the editing panels they open are added to the same grid.
 * The handlers are attached before Application.Run, which blocks until the window closes.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using CalraNia.Sdk.ControlsLib.Common;
using CalraNia.Sdk.ControlsLib.UserControls;

namespace PtzPanels
{
    /// <summary>
    /// Shows the pattern and sequence panels in a window and prints every command and request
    /// they raise, as a host would send them on to the camera.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF needs the UI thread to be a single-threaded apartment; without this attribute,
        /// creating the Window throws.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var grid = new Grid();

            var patterns = new PatternControl { Container = grid, VerticalAlignment = VerticalAlignment.Top };
            patterns.SetBounds(1, 8);
            patterns.SetPatternList(new ObservableCollection<int> { 1, 2, 4 });
            patterns.EnableRun(true);
            patterns.EnableAdd(true);
            patterns.EnableRemove(true);
            patterns.EnablePatternDropDown();

            var sequences = new SequenceControl { Container = grid, VerticalAlignment = VerticalAlignment.Bottom };
            sequences.SetBounds(1, 8);
            sequences.SetMinDwellTime(5);
            sequences.SetPresetList(new ObservableCollection<int> { 1, 2, 3 });
            sequences.SetSequenceList(new ObservableCollection<int> { 1 });
            sequences.EnableRun(true);
            sequences.EnableAddRemoveEdit(true);

            // The grid has no rows or columns, so both panels share one cell, and the Top and
            // Bottom alignments set above keep them apart. Looping over the base type gives both
            // panels the same two subscriptions.
            foreach (CameraControlBase panel in new CameraControlBase[] { patterns, sequences })
            {
                panel.CameraActionEvent += OnCameraAction;
                panel.CameraRequestEvent += (sender, e) => Console.WriteLine("Request " + e.Request);
                grid.Children.Add(panel);
            }

            new Application().Run(new Window { Title = "PTZ panels", Width = 480, Height = 200, Content = grid });
        }

        /// <summary>
        /// Only the ids that the action needs are set, so the unused fields print as 0.
        /// </summary>
        private static void OnCameraAction(object sender, CameraControlEventArgs e)
        {
            Console.WriteLine($"{e.Action}: pattern {e.Pattern}, repeat {e.Repeat}, sequence {e.Sequence}, " +
                              $"preset {e.Preset}, dwell {e.Dwell}, position {e.Position}");
        }
    }
}
