using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

// The icons' art is not part of this library yet: each icon below is a placeholder that shows
// one character in place of its picture.
namespace CalraNia.Sdk.ControlsLib.Icons
{
    /// <summary>
    /// Base of the camera panel icons: a square that shows its character and takes mouse clicks.
    /// </summary>
    public abstract class IconBase : Border
    {
        #region Members:

        private bool _isActive = true;

        #endregion

        #region Constructors:

        protected IconBase(string glyph)
        {
            // A transparent background lets the whole square take the click, not only the glyph.
            Background = Brushes.Transparent;
            Width = 24;
            Height = 24;
            Child = new TextBlock
            {
                Text = glyph,
                FontSize = 16,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center
            };
        }

        #endregion

        #region Public Properties:

        /// <summary>
        /// False only dims the icon; the panels' handlers check this value themselves.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                _isActive = value;
                Opacity = value ? 1.0 : 0.4;
            }
        }

        #endregion
    }

    public class AddIcon : IconBase
    {
        public AddIcon() : base("+") { }
    }

    public class SubtractIcon : IconBase
    {
        public SubtractIcon() : base("-") { }
    }

    public class PatternIcon : IconBase
    {
        public PatternIcon() : base("P") { }
    }

    public class RepeatIcon : IconBase
    {
        public RepeatIcon() : base("R") { }
    }

    public class SetPatternIcon : IconBase
    {
        public SetPatternIcon() : base("S") { }
    }

    public class SequenceIcon : IconBase
    {
        public SequenceIcon() : base("Q") { }
    }

    public class PencilIcon : IconBase
    {
        public PencilIcon() : base("E") { }
    }

    public class CloseIcon : IconBase
    {
        public CloseIcon() : base("X") { }
    }

    public class CancelIcon : IconBase
    {
        public CancelIcon() : base("C") { }
    }
}
