/*
 * Holds ready-made XML layout documents for square pane grids of one, four, nine and sixteen
 * panes, all in the urn:VideoLayoutSchema namespace, whose IsMasterPane values of true and false
 * match the PaneIsMasterPane enum. Every layout declares a 4:3 aspect ratio, gives each pane a
 * span of one row and one column, numbers panes row by row from zero, and marks only pane 0 as
 * master. The class keeps no state, so callers just read the constant they need.
 */
namespace CalraNia.Sdk.ControlsLib.Common
{
    /// <summary>
    /// Because these members are public constants, their text is copied into every assembly that
    /// uses them, so an edit here reaches other assemblies only once they are rebuilt.
    /// </summary>
    public static class Layouts
    {
        #region Accessors

        /// <summary>
        /// The single pane sits at row 0, column 0, and is therefore both the whole grid and the
        /// master pane.
        /// </summary>
        public const string LayoutX1 =
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?>" +
            "<Layout xmlns=\"urn:VideoLayoutSchema\" Name=\"1x1\" Rows=\"1\" Columns=\"1\" AspectRatio=\"4:3\">" +
            "<Pane Id=\"0\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"0\" ColumnNumber=\"0\" IsMasterPane=\"true\" />" +
            "</Layout>";

        /// <summary>
        /// Pane ids follow Id = RowNumber * Columns + ColumnNumber; for example, pane 3 sits at row
        /// 1, column 1, giving 1 * 2 + 1 = 3. The Rows and Columns attributes describe 2 x 2 = 4
        /// cells, one for each Pane element.
        /// </summary>
        public const string LayoutX2 =
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?>" +
            "<Layout xmlns=\"urn:VideoLayoutSchema\" Name=\"2x2\" Rows=\"2\" Columns=\"2\" AspectRatio=\"4:3\">" +
            "<Pane Id=\"0\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"0\" ColumnNumber=\"0\" IsMasterPane=\"true\" />" +
            "<Pane Id=\"1\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"0\" ColumnNumber=\"1\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"2\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"1\" ColumnNumber=\"0\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"3\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"1\" ColumnNumber=\"1\" IsMasterPane=\"false\" />" +
            "</Layout>";

        /// <summary>
        /// The same row-major numbering runs over three columns: pane 5 is at row 1, column 2,
        /// since 1 * 3 + 2 = 5, and pane 8 fills the last cell at row 2, column 2. Only pane 0 has
        /// IsMasterPane set to true, and the other eight are false.
        /// </summary>
        public const string LayoutX3 =
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?>" +
            "<Layout xmlns=\"urn:VideoLayoutSchema\" Name=\"3x3\" Rows=\"3\" Columns=\"3\" AspectRatio=\"4:3\">" +
            "<Pane Id=\"0\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"0\" ColumnNumber=\"0\" IsMasterPane=\"true\" />" +
            "<Pane Id=\"1\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"0\" ColumnNumber=\"1\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"2\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"0\" ColumnNumber=\"2\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"3\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"1\" ColumnNumber=\"0\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"4\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"1\" ColumnNumber=\"1\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"5\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"1\" ColumnNumber=\"2\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"6\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"2\" ColumnNumber=\"0\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"7\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"2\" ColumnNumber=\"1\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"8\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"2\" ColumnNumber=\"2\" IsMasterPane=\"false\" />" +
            "</Layout>";

        /// <summary>
        /// Sixteen panes, ids 0 to 15, with pane 0 as the master.
        /// </summary>
        public const string LayoutX4 =
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?>" +
            "<Layout xmlns=\"urn:VideoLayoutSchema\" Name=\"4x4\" Rows=\"4\" Columns=\"4\" AspectRatio=\"4:3\">" +
            "<Pane Id=\"0\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"0\" ColumnNumber=\"0\" IsMasterPane=\"true\" />" +
            "<Pane Id=\"1\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"0\" ColumnNumber=\"1\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"2\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"0\" ColumnNumber=\"2\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"3\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"0\" ColumnNumber=\"3\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"4\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"1\" ColumnNumber=\"0\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"5\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"1\" ColumnNumber=\"1\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"6\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"1\" ColumnNumber=\"2\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"7\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"1\" ColumnNumber=\"3\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"8\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"2\" ColumnNumber=\"0\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"9\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"2\" ColumnNumber=\"1\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"10\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"2\" ColumnNumber=\"2\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"11\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"2\" ColumnNumber=\"3\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"12\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"3\" ColumnNumber=\"0\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"13\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"3\" ColumnNumber=\"1\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"14\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"3\" ColumnNumber=\"2\" IsMasterPane=\"false\" />" +
            "<Pane Id=\"15\" RowSpan=\"1\" ColumnSpan=\"1\" RowNumber=\"3\" ColumnNumber=\"3\" IsMasterPane=\"false\" />" +
            "</Layout>";

        #endregion Accessors
    }

}
